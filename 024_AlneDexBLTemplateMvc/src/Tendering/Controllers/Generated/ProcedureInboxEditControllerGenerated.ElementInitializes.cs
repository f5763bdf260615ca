/*
 * Builds part of the view element tree for one opening phase row of the procedure inbox edit page.
 * The parts are an offers admission title span, a cell holding accept-all and refuse-all buttons,
 * and an offers qualification table whose row holds a title cell and a second cell. Each
 * Initialize method creates its element with this controller and the given parent, and gives it an
 * id ending in the row index. It then calls the initializers for its children and adds their
 * results in a fixed order, so the tree is built top-down through nested calls. The same phase
 * node and row index pass unchanged to every level. The virtual methods let a derived controller
 * replace any single element. The two buttons post the phase id and index back to controller
 * actions through Ajax.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.LogData;
using Fenlalio.CommonLibrary.Common.PersonalArguments;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListManagement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView.Node;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureInboxEditControllerGenerated ProcurementProcedureProfileController Class
    /// </summary>
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {



        #region Element Initializes

        /// <summary>
        /// Initializes the view element offersAdmissionTitle
        /// </summary>
        public virtual MVCViewSpan InitializeOffersAdmissionTitleElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // One wrapper instance serves as help text, title and visible text, so all three show
            // the same literal string.
            var helpTextValueWrapper = new StringValueWrapper("Offers Admission");

            // The id gets the row index as a suffix, so each opening phase row gets its own span
            // id; row 2 yields "spnOffersAdmissionTitle_2".
            MVCViewSpan offersAdmissionTitle = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnOffersAdmissionTitle@")
            {
                Controller = this,
                Id = string.Format("spnOffersAdmissionTitle_{0}", rowIdxOpeningPhases), 
                CssClass = "BoldSpanHeader", 

                ParentElement = parent,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,
                Text = helpTextValueWrapper,
            };
          

            // This block runs only when the text wrapper is a StringFormatValueWrapper, because
            // only that type exposes the Values collection read below.
            if ((offersAdmissionTitle.Text) is StringFormatValueWrapper)
            {
                // One anonymous entry per format value is collected here, in the same order as the
                // wrapper's Values.
                List<object> sentenceValuesCollection = new List<object>();
                StringFormatValueWrapper sentenceValuesTextWrapper = offersAdmissionTitle.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> sentenceValue in sentenceValuesTextWrapper.Values)
                {
                    // Values that are not set are written as an empty string instead of being
                    // skipped, so positions still line up with the format placeholders. For two
                    // values "3" and an unset one, the list becomes
                    // [{ResourceId:"",Value:"3"},{ResourceId:"",Value:""}].
                    sentenceValuesCollection.Add(new { ResourceId = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }

                // The list is serialized for use as an HTML attribute and stored as
                // data-sentencevalues on the span.
                offersAdmissionTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
            }
             
            // The span is returned without being added to the parent; the caller places it in a
            // child collection.
            return offersAdmissionTitle;
        }

        /// <summary>
        /// Initializes the view element openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0
        /// </summary>
        public virtual MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0Element(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The cell is made with a null constructor argument and gets an id that encodes its
            // path through the nested tables, plus the row index. For row 0 the id ends in
            // "_tdCell0_0".
            MVCViewTableCell openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersAdmission_trRow1_tdCell0_{0}", rowIdxOpeningPhases), 

                ParentElement = parent
            };
            // A new child collection is created before the buttons are added, so the cell holds
            // exactly the two buttons built below.
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Each button is built with this cell as its parent and with the same phase node and
            // row index, so its trigger arguments and id match this row.
            MVCViewButton acceptAllWaitingOffers = InitializeAcceptAllWaitingOffersElement(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0, item, rowIdxOpeningPhases);
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0.ChildElements.Add(acceptAllWaitingOffers);
          
            // The refuse button is added after the accept button, so it comes second in the cell's
            // child order.
            MVCViewButton refuseAllWaitingOffers = InitializeRefuseAllWaitingOffersElement(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0, item, rowIdxOpeningPhases);
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0.ChildElements.Add(refuseAllWaitingOffers);
          
            // The caller adds the returned cell to its row.
            return openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersAdmissionRow1Cell0;
        }


        /// <summary>
        /// Initializes the view element acceptAllWaitingOffers
        /// </summary>
        public virtual MVCViewButton InitializeAcceptAllWaitingOffersElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // One literal string serves as help text, title and label, as in the other elements of
            // this file.
            var helpTextValueWrapper = new StringValueWrapper("Accept all Waiting");

            // The row index keeps button ids unique per phase; row 1 yields
            // "btnAcceptAllWaitingOffers_1".
            MVCViewButton acceptAllWaitingOffers = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnAcceptAllWaitingOffers@")
            {
                Controller = this,
                Id = string.Format("btnAcceptAllWaitingOffers_{0}", rowIdxOpeningPhases), 
 
                CssClass = "ElementRightAlignWithImage FenlalioButton AcceptButton",
                IsVisible = new DelegateValueWrapper<bool?>(() => !this.IsUnderDecryptionProcess()), 

                ParentElement = parent,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,
                Text = helpTextValueWrapper,
            };
          

            // The sentence values handling is the same as in the title span; it runs only when the
            // text is a StringFormatValueWrapper.
            if ((acceptAllWaitingOffers.Text) is StringFormatValueWrapper)
            {
                List<object> sentenceValuesCollection = new List<object>();
                StringFormatValueWrapper sentenceValuesTextWrapper = acceptAllWaitingOffers.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> sentenceValue in sentenceValuesTextWrapper.Values)
                {
                    // Unset values become empty strings, so the entry count always equals the
                    // count of format values.
                    sentenceValuesCollection.Add(new { ResourceId = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }

                acceptAllWaitingOffers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
            }
            // The click posts through Ajax to the AcceptAllWaitingOffers action of the
            // ProcedureInboxEdit controller in AREA_NAME, with BlockForm set. The phaseId and
            // phaseIndex arguments are read from item.Value here, while the button is built.
            acceptAllWaitingOffers.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureInboxEdit",
                ActionName = "AcceptAllWaitingOffers",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                {
                    Name = "phaseId", Value = item.Value.Id
                }, new MVCViewArgument()
                {
                    Name = "phaseIndex", Value = item.Value.PhaseIndex
                }),
            });
            // This runs after the click trigger is attached. It receives the key
            // "ProcedureInboxEdit.AcceptAllWaitingOffers", made from the controller and action
            // names used in the trigger, together with the button.
            this.GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.AcceptAllWaitingOffers"}, acceptAllWaitingOffers);

            return acceptAllWaitingOffers;
        }

        /// <summary>
        /// Initializes the view element refuseAllWaitingOffers
        /// </summary>
        public virtual MVCViewButton InitializeRefuseAllWaitingOffersElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The refuse button mirrors the accept button; only the literal text, the id prefix,
            // the CSS class and the target action differ.
            var helpTextValueWrapper = new StringValueWrapper("Refuse all Waiting");

            // With row index 0, the id is "btnRefuseAllWaitingOffers_0".
            MVCViewButton refuseAllWaitingOffers = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnRefuseAllWaitingOffers@")
            {
                Controller = this,
                Id = string.Format("btnRefuseAllWaitingOffers_{0}", rowIdxOpeningPhases), 
 
                CssClass = "ElementRightAlignWithImage FenlalioButton RejectButton",
                IsVisible = new DelegateValueWrapper<bool?>(() => !this.IsUnderDecryptionProcess()), 

                ParentElement = parent,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,
                Text = helpTextValueWrapper,
            };
          

            // This builds the same data-sentencevalues attribute as the other elements, and only
            // for a StringFormatValueWrapper text.
            if ((refuseAllWaitingOffers.Text) is StringFormatValueWrapper)
            {
                List<object> sentenceValuesCollection = new List<object>();
                StringFormatValueWrapper sentenceValuesTextWrapper = refuseAllWaitingOffers.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> sentenceValue in sentenceValuesTextWrapper.Values)
                {
                    sentenceValuesCollection.Add(new { ResourceId = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }

                refuseAllWaitingOffers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
            }
            // The click posts phaseId and phaseIndex to the RefuseAllWaitingOffers action, using
            // the same Ajax, form-blocking and POST settings as the accept button.
            refuseAllWaitingOffers.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureInboxEdit",
                ActionName = "RefuseAllWaitingOffers",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                {
                    Name = "phaseId", Value = item.Value.Id
                }, new MVCViewArgument()
                {
                    Name = "phaseIndex", Value = item.Value.PhaseIndex
                }),
            });
            // The configuration key matches the trigger's controller and action names, so it stays
            // consistent with the action posted above.
            this.GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.RefuseAllWaitingOffers"}, refuseAllWaitingOffers);

            return refuseAllWaitingOffers;
        }

        /// <summary>
        /// Initializes the view element openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationElement
        /// </summary>
        public virtual MVCViewTable InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The table spans the full width of its parent, and its id encodes the nested table
            // path plus the row index.
            MVCViewTable openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualification = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_{0}", rowIdxOpeningPhases), 
                Width = new Unit("100%"), 
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BaseState.Value == OpeningPhaseStateDataContract.Published && (base.Model.HasAssessmentInProcedureInbox.Value.Value && (item.Value.AssessmentState).HasValue && item.Value.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.Ongoing) && !item.Value.IsNegotiation.Value.Value),

                ParentElement = parent
            };
            // The table keeps its row in ChildElements, whereas the row below keeps its cells in a
            // separate Cells collection.
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The single row is built with this table as its parent and receives the same phase
            // node and row index.
            MVCViewTableRow openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1 = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Element(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualification, item, rowIdxOpeningPhases);
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualification.ChildElements.Add(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1);

            return openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualification;
        }
 

        /// <summary>
        /// Initializes the view element openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1
        /// </summary>
        public virtual MVCViewTableRow InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Element(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The row id extends the table id with "_trRow1", so the ids of the row and its cells
            // can be traced back to the table.
            MVCViewTableRow openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1 = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_{0}", rowIdxOpeningPhases), 

                ParentElement = parent
            };
            // The row stores its cells in Cells, not in ChildElements.
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1.Cells = new MVCViewTableCellCollection();

            // The title cell is added first, so it is the first cell of the row.
            MVCViewTableCell openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1TitleElement(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1, item, rowIdxOpeningPhases);
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1.Cells.Add(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title);

            // The second cell comes after the title cell and gets the same parent row, phase node
            // and row index.
            MVCViewTableCell openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Cell0 = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Cell0Element(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1, item, rowIdxOpeningPhases);
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1.Cells.Add(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Cell0);

            // The row now holds its two cells in title-then-Cell0 order.
            return openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1;
        }
 

        /// <summary>
        /// Initializes the view element openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title
        /// </summary>
        public virtual MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1TitleElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The id ends in "_tdTitle" plus the row index; for row 3 it ends in "_tdTitle_3".
            MVCViewTableCell openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdTitle_{0}", rowIdxOpeningPhases), 

                ParentElement = parent
            };
            // A new child collection is created here, so the cell holds only the title span added
            // below.
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The qualification title span is built with this cell as its parent and gets the same
            // phase node and row index.
            MVCViewSpan offersQualificationTitle = InitializeOffersQualificationTitleElement(openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title, item, rowIdxOpeningPhases);
            openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title.ChildElements.Add(offersQualificationTitle);
          
            // The caller adds the returned cell to the row's Cells collection.
            return openingPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Title;
        }


        #endregion
    }
}
