/*
 * Builds view elements for the negotiation request edit screen: per-row Move Up and Move Down
 * links for the party ordering grid, and the Negotiation Schedule fieldset with its table, rows
 * and cells. The link methods build a new link on every call, with a row-suffixed id, a visibility
 * delegate read from the row's order value and an OnClick trigger that calls a controller action
 * over AJAX with the party id. The fieldset method calls the table method, which calls the row
 * methods, which call the cell methods. Each of these checks its backing field for null first, so
 * repeated calls reuse the existing instance. Each stores its field before building its children,
 * since every child reads that field as its ParentElement, and then registers itself through
 * AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;


    #region Controller NegotiationRequestEditControllerGenerated

    /// <summary>
    /// <para>Controller that supports all the operations over the <see cref="NegotiationRequestEditModelGenerated"/>.</para>
    /// </summary>
    /// <remarks>
    /// <para>
    /// This file is generated following the project metamodel. Avoid changing it, as it will be reverted when 
    /// a new generation occurs. To introduce changes, either override methods of the corresponding class, or simply change
    /// the non-generated code that inherits from this class.
    /// </para>
    /// </remarks>
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        #region Screen PartyOrder

        /// <summary>
        /// This function creates a view element instance of type Link, identified by id "lnkMoveUpP3Gen" in screen PartyOrder.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Description: Move Up
        /// </para>
        /// </remarks>
        /// <returns>An instance of View Element of type Link.</returns>
        public virtual MVCViewLink InitializeMoveUpP3GenElement(MVCViewElement linksColumn, AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderItemModelValueNode item, int rowIdxGridPartyOrdering)
        {
            // One wrapper instance backs HelpText, Title and Text, so all three show the same
            // "Move Up" string.
            StringValueWrapper helpText3 = new StringValueWrapper("Move Up");
            // The row index is appended to the id so each grid row gets a distinct link: row 2
            // yields "lnkMoveUpP3Gen_2". IsVisible is a delegate, so it reads the row's Order when
            // it is invoked rather than now; a party with Order 1 (the first) gets no Move Up
            // link, while Order 2 or more shows it.
            MVCViewLink lnkMoveUpP3Gen = new MVCViewLink(@"BusinessLine.Tendering.NegotiationRequestEdit.lnkMoveUpP3Gen@")
            {
                Controller = this,
                Id = String.Format("lnkMoveUpP3Gen_{0}", rowIdxGridPartyOrdering),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Order.Value > 1),
                ParentElement = linksColumn,
                HelpText = helpText3,
                Title = helpText3,
                Text = helpText3,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // Only when Text is a format wrapper are its format values written out for the client;
            // otherwise the link has no data-sentencevalues attribute.
            if (lnkMoveUpP3Gen.Text is StringFormatValueWrapper)
            {
                // Each entry is an anonymous object with an empty Key, and a format value that has
                // no value becomes an empty string.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceValue = lnkMoveUpP3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formVal in sentenceValue.Values)
                    sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = formVal.HasValue ? formVal.Value : string.Empty
                    });
                // For format values "A" and an unset one, the attribute holds a JSON list
                // equivalent to [{Key:"",Value:"A"},{Key:"",Value:""}], encoded for use inside an
                // HTML attribute.
                lnkMoveUpP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            // Handle triggers for OnClick event
            MVCViewElementTriggerCollection OnClickTriggerscollection = lnkMoveUpP3Gen.OnClick;
            #region ClickActionTrigger
            // The click trigger targets the PartyOrderMoveUp action of the NegotiationRequestEdit
            // controller in this controller's area, sent as an AJAX GET with BlockForm set.
            MVCViewElementCallActionTrigger OnClickTrigger0 = new MVCViewElementCallActionTrigger();
            OnClickTrigger0.AreaName = AREA_NAME;
            OnClickTrigger0.ControllerName = "NegotiationRequestEdit";
            OnClickTrigger0.ActionName = "PartyOrderMoveUp";
            OnClickTrigger0.UseAjax = true;
            OnClickTrigger0.BlockForm = true;
            OnClickTrigger0.Method = HttpVerbs.Get;
            // The action receives the party id from the row item rather than the row index.
            OnClickTrigger0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "partyId", Value = item.Value.OrderedPartyId } });
            OnClickTriggerscollection.Add(OnClickTrigger0);

            #endregion //ClickActionTrigger

            // Passes the service action key that matches the trigger's controller and action
            // names, together with the link that was just built.
            this.GetServiceActionConfiguration(new string[] { "NegotiationRequestEdit.PartyOrderMoveUp" }, lnkMoveUpP3Gen);
            // End of trigger code for Link lnkMoveUpP3Gen

            return lnkMoveUpP3Gen;
        }

        /// <summary>
        /// This function creates a view element instance of type Link, identified by id "lnkMoveDownP3Gen" in screen PartyOrder.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Description: Move Down
        /// </para>
        /// </remarks>
        /// <returns>An instance of View Element of type Link.</returns>
        public virtual MVCViewLink InitializeMoveDownP3GenElement(MVCViewElement linksColumn, AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderItemModelValueNode item, int rowIdxGridPartyOrdering)
        {
            // As in Move Up, one wrapper is shared by HelpText, Title and Text.
            StringValueWrapper helpText4 = new StringValueWrapper("Move Down");
            // IsVisible compares the row's Order with the number of ordered parties in the current
            // negotiation request, counted each time the delegate runs: with 3 parties, Orders 1
            // and 2 show Move Down and Order 3 hides it. Together with Move Up, a middle row shows
            // both links, and a single party with Order 1 shows neither.
            MVCViewLink lnkMoveDownP3Gen = new MVCViewLink(@"BusinessLine.Tendering.NegotiationRequestEdit.lnkMoveDownP3Gen@")
            {
                Controller = this,
                Id = String.Format("lnkMoveDownP3Gen_{0}", rowIdxGridPartyOrdering),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Order.Value < Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.Count()),
                ParentElement = linksColumn,
                HelpText = helpText4,
                Title = helpText4,
                Text = helpText4,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // Same handling as the Move Up link: format values go into data-sentencevalues only
            // when Text is a format wrapper.
            if (lnkMoveDownP3Gen.Text is StringFormatValueWrapper)
            {
                // An unset format value is written as an empty string with an empty Key.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceValue = lnkMoveDownP3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formVal in sentenceValue.Values)
                    sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = formVal.HasValue ? formVal.Value : string.Empty
                    });
                // The list is serialized for use inside an HTML attribute.
                lnkMoveDownP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            // Handle triggers for OnClick event
            MVCViewElementTriggerCollection OnClickTriggerscollection = lnkMoveDownP3Gen.OnClick;
            #region ClickActionTrigger
            // The trigger differs from Move Up only in the action name, PartyOrderMoveDown.
            MVCViewElementCallActionTrigger OnClickTrigger0 = new MVCViewElementCallActionTrigger();
            OnClickTrigger0.AreaName = AREA_NAME;
            OnClickTrigger0.ControllerName = "NegotiationRequestEdit";
            OnClickTrigger0.ActionName = "PartyOrderMoveDown";
            OnClickTrigger0.UseAjax = true;
            OnClickTrigger0.BlockForm = true;
            OnClickTrigger0.Method = HttpVerbs.Get;
            // The party id again comes from the row item, so the server is told which party to
            // move.
            OnClickTrigger0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "partyId", Value = item.Value.OrderedPartyId } });
            OnClickTriggerscollection.Add(OnClickTrigger0);

            #endregion //ClickActionTrigger

            // The key matches the Move Down action, paired with this link.
            this.GetServiceActionConfiguration(new string[] { "NegotiationRequestEdit.PartyOrderMoveDown" }, lnkMoveDownP3Gen);
            // End of trigger code for Link lnkMoveDownP3Gen

            return lnkMoveDownP3Gen;
        }
        #endregion //Screen PartyOrder

        /// <summary>
        /// This function creates a view element instance of type Fieldset, identified by id "fdsNegotiationScheduleP2Gen" from family "NegotiationScheduleP2Gen".
        /// </summary>
        /// <remarks>
        /// <para>
        /// Description: Negotiation Schedule
        /// </para>
        /// </remarks>
        public virtual void InitializeNegotiationScheduleP2GenElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing
            // fieldset and its children untouched and registers nothing again.
            if (_fdsNegotiationScheduleP2Gen == null)
            {
                StringValueWrapper helpText1 = new StringValueWrapper("Negotiation Schedule");
                // ParentElement takes whatever _stpRules holds at this moment; if it has not been
                // created yet, the fieldset's parent is recorded as null.
                _fdsNegotiationScheduleP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.NegotiationRequestEdit.fdsNegotiationScheduleP2Gen")
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen",
                    ParentElement = _stpRules,
                    HelpText = helpText1,
                    Title = helpText1,
                    Legend = helpText1,
                    SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsNegotiationScheduleP2Gen.ScreenElementHelpText"
                };
                // The fieldset is stored in its field before the table is built, because the table
                // reads _fdsNegotiationScheduleP2Gen as its parent; building the table first would
                // leave its parent null.
                _fdsNegotiationScheduleP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleElement();
                // The table is read from its backing field after the call, so the call must come
                // first or a null would be added.
                _fdsNegotiationScheduleP2Gen.ChildElements.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationSchedule);

                // Registered under the family name "NegotiationScheduleP2Gen".
                AddViewElementInstance("NegotiationScheduleP2Gen", _fdsNegotiationScheduleP2Gen);
            }
        }

        #region Element creation methods for Table_NegotiationScheduleP2GenTableNegotiationSchedule family
        /// <summary>
        /// Helper method to initialize view element with id: tblTableNegotiationSchedule. 
        /// </summary>
        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleElement()
        {
            // Returns at once if the table already exists, so a repeated call from the fieldset
            // method adds no second set of rows.
            if (_fdsNegotiationScheduleP2GenTblTableNegotiationSchedule == null)
            {
                _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule = _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule",
                    ParentElement = _fdsNegotiationScheduleP2Gen
                };
                // The table field is set before the rows are built, because each row reads it as
                // its ParentElement.
                _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and added in order 0 to 3, and this order is their order in the
                // child collection.
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow0Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule.ChildElements.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0);
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow1Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule.ChildElements.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1);
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow2Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule.ChildElements.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2);
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow3Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule.ChildElements.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3);

                // Registered under the family name
                // "NegotiationScheduleP2GenTableNegotiationSchedule".
                AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationSchedule", _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule);
            }
        }
        /// <summary>
        /// Helper method to initialize view element with id: trRow0. 
        /// </summary>
        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow0Element()
        {
            // Built only once; later calls keep the first row and its cells.
            if (_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0 == null)
            {
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0 = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow0",
                    ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule
                };
                // A row holds cells through Cells, not ChildElements as the table and fieldset do.
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0.Cells = new MVCViewTableCellCollection();
                // Each cell method stores its cell in a field, which is then added; the call must
                // come before the Add that reads that field.
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow0Cell1Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0.Cells.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1);
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow0Cell2Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0.Cells.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2);

                // Registered under the family name
                // "NegotiationScheduleP2GenTableNegotiationScheduleRow0".
                AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow0", _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0);
            }
        }
        /// <summary>
        /// Helper method to initialize view element with id: tdCell1. 
        /// </summary>
        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow0Cell1Element()
        {
            // Built only once, so the label is not added to the cell a second time.
            if (_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1 == null)
            {
                // The cell carries the "Label" CSS class, and its parent is the row-0 field, which
                // the row method sets before calling here.
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1 = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0
                };
                // The cell gets an empty child collection before the label is added to it.
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is read from _lblTimeZoneGen after this call, so the call has to fill
                // that field first or a null is added to the cell.
                InitializeTimeZoneGenElement();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1.ChildElements.Add(_lblTimeZoneGen);

                // Registered under the family name
                // "NegotiationScheduleP2GenTableNegotiationScheduleRow0Cell1".
                AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow0Cell1", _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1);
            }
        }
        #endregion //Element creation methods for Table_NegotiationScheduleP2GenTableNegotiationSchedule family

    }
    #endregion //Controller NegotiationRequestEditControllerGenerated
}
