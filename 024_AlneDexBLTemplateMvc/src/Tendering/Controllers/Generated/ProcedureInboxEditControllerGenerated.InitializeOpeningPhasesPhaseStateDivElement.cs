/*
 * Builds the server-side view element tree for one row of the opening-phases list: a div showing
 * the phase's state, and a full-width table that begins the offers admission section. Each
 * Initialize method creates one element, sets this controller, a row-suffixed Id and the given
 * parent, then calls the initializer of each child in display order and adds the result to its
 * child or cell collection, so calling a top method builds its whole subtree. The phase item and
 * the row index are passed unchanged down every call. Visibility is stored as delegates that read
 * the item and the controller's Model later, not while the tree is built. Because every method is
 * virtual, a derived controller can replace any single node and keep the rest.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.Helpers.Extension;
#region Mvc Parser Extension Usings

////Mvc Controller Render using elements initialization section/region

////Mvc Controller Action using elements initialization section/region
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Localization;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Javascript;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Anchor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Image;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Label;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Literal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Span;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.TextBox;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.HyperLink;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Button;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.ClientTextBox;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.RadioButtonList;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Div;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.TemplateField;
using Fenlalio.CommonLibrary.MvcLib.WebViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    
    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        #region InitializeOpeningPhasesPhaseStateDivElement

        #region MVCViewElement <-- tbwOpeningPhases_divPhaseStateDiv

        /// <summary>
        /// Initializes element (as child of OpeningPhases) with Id: tbwOpeningPhases_divPhaseStateDiv
        /// </summary>
        public virtual MVCViewDiv InitializeOpeningPhasesPhaseStateDivElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The row index is appended to every Id, so row 3 yields
            // "tbwOpeningPhases_divPhaseStateDiv_3"; element ids stay distinct across rows only as
            // long as each row gets its own index. The constructor argument is null and all
            // members are set through the initializer.
            MVCViewDiv element = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_divPhaseStateDiv_{0}"
                    , rowIdxOpeningPhases)
                ,
                ParentElement = parent
            };
            // The alias is the same object as element, so children are attached to the instance
            // that is returned.
            MVCViewDiv pthis = element;
            // Assigning a new collection here means the div holds exactly the three children added
            // below, in the order they are added.
            pthis.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The grey and green images test the same state condition, one negated, so for any
            // given state exactly one of the two is visible.
            MVCViewImage InitializeOpeningPhasesPhaseStateDivUnopenedStateElement_MVCViewElement = InitializeOpeningPhasesPhaseStateDivUnopenedStateElement(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializeOpeningPhasesPhaseStateDivUnopenedStateElement_MVCViewElement);
            // The opened-state image is added second, so in display order it follows the
            // unopened-state image.
            MVCViewImage InitializeOpeningPhasesPhaseStateDivOpenedStateElement_MVCViewElement = InitializeOpeningPhasesPhaseStateDivOpenedStateElement(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializeOpeningPhasesPhaseStateDivOpenedStateElement_MVCViewElement);
            // The span is added last, after both images; unlike its siblings, its Id does not
            // carry the div's prefix.
            MVCViewSpan InitializePhaseStateElement_MVCViewElement = InitializePhaseStateElement(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializePhaseStateElement_MVCViewElement);
            // The returned div already contains its full subtree of two images and one span.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tbwOpeningPhases_divPhaseStateDiv_imgUnopenedState

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_divPhaseStateDiv) with Id: tbwOpeningPhases_divPhaseStateDiv_imgUnopenedState
        /// </summary>
        public virtual MVCViewImage InitializeOpeningPhasesPhaseStateDivUnopenedStateElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // IsVisible is a delegate, so the phase's BaseState is read each time visibility is
            // evaluated rather than once here; the grey image shows whenever the state is anything
            // other than OpOfferAcceptedByProvider.
            MVCViewImage element = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_divPhaseStateDiv_imgUnopenedState_{0}"
                    , rowIdxOpeningPhases)
                ,
                IsVisible = new DelegateValueWrapper<bool?>(() => !OpeningPhaseStateDataContract.OpOfferAcceptedByProvider.Equals((item.Value.BaseState.Value.Value)))
                ,
                ParentElement = parent
            };
            // The image URL is computed once, at build time, from the relative path, unlike
            // visibility, which is evaluated later.
            element.Source = new StringValueWrapper(GenerateContentUrl("Images/state_gray.png"));
            // The image has no children; it is returned for the caller to add to the div.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tbwOpeningPhases_divPhaseStateDiv_imgOpenedState

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_divPhaseStateDiv) with Id: tbwOpeningPhases_divPhaseStateDiv_imgOpenedState
        /// </summary>
        public virtual MVCViewImage InitializeOpeningPhasesPhaseStateDivOpenedStateElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The condition is the exact negation of the one on the unopened-state image, so the
            // green image shows only when the state equals OpOfferAcceptedByProvider.
            MVCViewImage element = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_divPhaseStateDiv_imgOpenedState_{0}"
                    , rowIdxOpeningPhases)
                ,
                IsVisible = new DelegateValueWrapper<bool?>(() => OpeningPhaseStateDataContract.OpOfferAcceptedByProvider.Equals((item.Value.BaseState.Value.Value)))
                ,
                ParentElement = parent
            };
            // As with the grey image, the content URL is generated now and wrapped as a fixed
            // string value.
            element.Source = new StringValueWrapper(GenerateContentUrl("Images/state_green.png"));
            // Returned without children, to be added to the div as its second element.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tbwOpeningPhases_divPhaseStateDiv_spnPhaseState

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_divPhaseStateDiv) with Id: tbwOpeningPhases_divPhaseStateDiv_spnPhaseState
        /// </summary>
        public virtual MVCViewSpan InitializePhaseStateElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The Id is "spnPhaseState_" plus the row index, for example "spnPhaseState_0" for the
            // first row, without the tbwOpeningPhases prefix used by its siblings.
            MVCViewSpan element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnPhaseState_{0}"
                    , rowIdxOpeningPhases)
                ,
                CssClass = "PhaseState"
                ,
                ParentElement = parent
            };
            // The alias refers to the same span, so the attribute written below ends up on the
            // returned element.
            MVCViewSpan pthis = element;
            // The initializer does not set Text, so this branch runs only when Text already holds
            // a StringFormatValueWrapper; otherwise no data-sentencevalues attribute is written.
            if (pthis.Text is StringFormatValueWrapper)
            {
                // One entry is collected per format value, keeping the order of
                // TextAsStringFormatValue.Values.
                var values = new List<object>();

                // The cast cannot yield null here because the type test above has already passed.
                var TextAsStringFormatValue = pthis.Text as StringFormatValueWrapper;

                // A value that has none becomes an empty string, so for values A and one without a
                // value the list is [{type:"", value:A}, {type:"", value:""}].
                foreach (var item2 in TextAsStringFormatValue.Values)
                {
                    // Every entry carries an empty type; only the value field varies between
                    // entries.
                    values.Add(new
                    {
                        type = string.Empty,
                        value = item2.HasValue ? item2.Value : string.Empty
                    });
                }
                // The collected list is serialized by the library's HTML-attribute helper and
                // stored on the span as the data-sentencevalues attribute.
                pthis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The span has no child elements; its content comes only from Text and the attribute
            // above.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications

        /// <summary>
        /// Initializes element (as child of OpeningPhases) with Id: tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications
        /// </summary>
        public virtual MVCViewTable InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The table spans the full width of its container and holds a single row built below.
            MVCViewTable element = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_{0}"
                    , rowIdxOpeningPhases)
                ,
                Width = new Unit("100%")
                ,
                ParentElement = parent
            };
            // The alias is the same table object, so the row is attached to the table that is
            // returned.
            MVCViewTable pthis = element;
            // A new child collection is assigned, so the table holds only the one row added next.
            pthis.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The row receives this table as parent, along with the same item and row index.
            MVCViewTableRow InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsElement_MVCViewElement = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsElement(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsElement_MVCViewElement);
            // Returns the table with its one row already in place.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications) with Id: tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications
        /// </summary>
        public virtual MVCViewTableRow InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The row's Id repeats the table's Id path plus the row suffix; its children go into
            // Cells rather than ChildElements.
            MVCViewTableRow element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_{0}"
                    , rowIdxOpeningPhases)
                ,
                ParentElement = parent
            };
            // The alias points to the same row, so cells are attached to the returned instance.
            MVCViewTableRow pthis = element;
            // Rows keep their cells in a dedicated cell collection, which is created new here
            // before the single cell is added.
            pthis.Cells = new MVCViewTableCellCollection();
            // The one cell of this row is built with the row as its parent.
            MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionElement_MVCViewTableCell = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionElement(pthis, item, rowIdxOpeningPhases);
            pthis.Cells.Add(InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionElement_MVCViewTableCell);
            // Returns the row holding its single cell.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tblOffersAdmissionAndQualifications_tdOffersAdmission

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications) with Id: tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission
        /// </summary>
        public virtual MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // This cell holds two tables, admission first and qualification second; both receive
            // the same item and row index.
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_{0}"
                    , rowIdxOpeningPhases)
                ,
                ParentElement = parent
            };
            // The alias refers to the same cell, so the tables below are attached to the returned
            // element.
            MVCViewTableCell pthis = element;
            // A new child collection is assigned before the two tables are added, so they are its
            // only children.
            pthis.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The admission table decides its own visibility, so adding it here does not mean it
            // will be shown.
            MVCViewTable InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionElement_MVCViewElement = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionElement(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionElement_MVCViewElement);
            // Added after the admission table, so it comes second in display order.
            MVCViewTable InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationElement_MVCViewElement = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationElement(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationElement_MVCViewElement);
            // Returns the cell with both tables attached.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tblTableSinglePhaseOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission) with Id: tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission
        /// </summary>
        public virtual MVCViewTable InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // All three parts must hold for the table to show: the phase state equals PostCold;
            // either the Model's AllowAcceptanceStateEnvelopeAfterOpeningPhase has a value and it
            // is true, or the phase's Order is 1; and UserOverrideEnvelopeState equals true. For
            // example, a PostCold phase with Order 2, the flag unset and the override true stays
            // hidden, while the same phase with Order 1 shows. The && operators short-circuit, so
            // if the state is not PostCold the Model is not read.
            MVCViewTable element = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_{0}"
                    , rowIdxOpeningPhases)
                ,
                Width = new Unit("100%")
                ,
                IsVisible = new DelegateValueWrapper<bool?>(() => OpeningPhaseStateDataContract.PostCold.Equals((item.Value.BaseState.Value)) && (((Model.AllowAcceptanceStateEnvelopeAfterOpeningPhase.Value.HasValue && Model.AllowAcceptanceStateEnvelopeAfterOpeningPhase.Value.Value)) || ((item.Value.Order.Value.Value == 1))) && (Model.UserOverrideEnvelopeState.Value == true))
                ,
                ParentElement = parent
            };
            // The alias is the same table object, so the row below is attached to the returned
            // table.
            MVCViewTable pthis = element;
            // A new child collection is assigned, so this table holds only the row added below.
            pthis.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This row is built and attached whether or not the table ends up visible.
            MVCViewTableRow InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Element_MVCViewElement = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Element(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Element_MVCViewElement);
            // Returns the admission table with its row.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission) with Id: tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1
        /// </summary>
        public virtual MVCViewTableRow InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Element(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The row holds two cells, the title cell first and then Cell0.
            MVCViewTableRow element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1_{0}"
                    , rowIdxOpeningPhases)
                ,
                ParentElement = parent
            };
            // The alias refers to the same row, so both cells end up on the returned element.
            MVCViewTableRow pthis = element;
            // A new cell collection is assigned, so the row holds only the two cells added below.
            pthis.Cells = new MVCViewTableCellCollection();
            // The title cell is added first, which puts it first in display order.
            MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1TitleElement_MVCViewTableCell = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1TitleElement(pthis, item, rowIdxOpeningPhases);
            pthis.Cells.Add(InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1TitleElement_MVCViewTableCell);
            // Cell0 is added after the title cell, so it is displayed second.
            MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0Element_MVCViewTableCell = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0Element(pthis, item, rowIdxOpeningPhases);
            pthis.Cells.Add(InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0Element_MVCViewTableCell);
            // Returns the row with both cells attached.
            return element;
        }

        #endregion

        #region MVCViewElement <-- tblTableSinglePhaseOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1_tdTitle

        /// <summary>
        /// Initializes element (as child of tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1) with Id: tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1_tdTitle
        /// </summary>
        public virtual MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1TitleElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The title cell's only content is a single span built below.
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1_tdTitle_{0}"
                    , rowIdxOpeningPhases)
                ,
                ParentElement = parent
            };
            // The alias is the same cell object, so the span is attached to the returned element.
            MVCViewTableCell pthis = element;
            // A new child collection is assigned, so the span is the only child of this cell.
            pthis.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span receives this cell as parent and the same phase item and row index.
            MVCViewSpan InitializeOffersAdmissionTitleElement_MVCViewElement = InitializeOffersAdmissionTitleElement(pthis, item, rowIdxOpeningPhases);
            pthis.ChildElements.Add(InitializeOffersAdmissionTitleElement_MVCViewElement);
            // Returns the title cell holding its span.
            return element;
        }

        #endregion

        #endregion
    }
}
