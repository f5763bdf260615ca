/*
 * Builds, on first request, the view elements for the automatic extra time part of the auction
 * details field set. These are a Yes/No radio group, a validation cell, and a form table whose
 * single row holds a label, a numeric box with a minutes label, and a third cell. Each Initialize
 * method returns at once if its field is already set; otherwise it creates the element, links it
 * to this controller and to its ParentElement, runs its children's initializers and adds them in
 * order, then registers it by key with AddViewElementInstance. Parents must be initialized before
 * their children, because each child reads its parent's field when it is created. Choosing Yes or
 * No posts back to AllowAutomaticExtraTimeChanged, and the extra time row's visibility is re-read
 * from the model each time.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcBase.Maintenance;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc.Navigation;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// These fields hold the element tree, from table to row to cells to labels and box; each
        /// stays null until its initializer runs, and that null is what the initializers test to
        /// build an element only once.
        /// </summary>
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container;
        protected MVCViewTableRow _trExtraTimeLastMinutesStartPeriod_Container;
        protected MVCViewTableCell _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1;
        protected MVCViewLabel _lblExtraTimeLastMinutesStartPeriod_Label;
        protected MVCViewTableCell _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2;
        /// <summary>
        /// The label below names this box's id "nbxExtraTimeLastMinutesStartPeriod_Field" as its
        /// AssociatedElementId, so the two ids must stay equal.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxExtraTimeLastMinutesStartPeriod_Field;
        protected MVCViewLabel _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label;
        protected MVCViewTableCell _trExtraTimeLastMinutesStartPeriod_ContainerTdCell3;
        #region Elements' partial methods
        
        /// <summary>
        /// Creates the Yes/No radio group bound to the request's AllowAutomaticAuctionExtraTime
        /// node, placed in cell 2 of the AllowAutomaticExtraTime row.
        /// </summary>
        public virtual void InitializeAllowAutomaticExtraTime_FieldElement ()
        {
            if (_rdbgAllowAutomaticExtraTime_Field == null)
            {
                // ValueNode is a lambda, so the bound node is looked up from the model each time
                // it is read rather than once here.
                _rdbgAllowAutomaticExtraTime_Field = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowAutomaticExtraTime_FieldFalseText") {
                    Controller = this,
                    Id = "rdbgAllowAutomaticExtraTime_Field",
                    Name = "rdbgAllowAutomaticExtraTime_Field",
                    ValueNode = () =>
                                Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime,
                    CssClass = "DisplayInline",
                    ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper("")};
                
                // A click submits the form by Ajax to the AllowAutomaticExtraTimeChanged action of
                // this controller's area and controller, blocking the form until the response
                // arrives.
                _rdbgAllowAutomaticExtraTime_Field.OnClick.Add (new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "AllowAutomaticExtraTimeChanged", UseAjax = true, BlockForm = true });
                // The item creator turns the boolean node into two radio items, with "Yes" and
                // "No" as default texts and separate sentence codes for the true and false
                // captions.
                _rdbgAllowAutomaticExtraTime_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowAutomaticExtraTime_Field, Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime, trueText: new StringValueWrapper("Yes"), falseText: new StringValueWrapper("No"), trueSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgAllowAutomaticExtraTime_FieldTrueText", falseSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgAllowAutomaticExtraTime_FieldFalseText");
                // Only when the request is present and the node exists and is enabled does the
                // node get an identifier carrying the element's name; a missing or disabled node
                // is left untagged.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime != null && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime)
                    { Name = "rdbgAllowAutomaticExtraTime_Field" };
                    Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.NodeId = nodeId;
                }
                // The service action key uses the same AllowAutomaticExtraTimeChanged name as the
                // postback trigger above.
                GetServiceActionConfiguration(new[] { "ProcedureEdit.AllowAutomaticExtraTimeChanged" }, _rdbgAllowAutomaticExtraTime_Field);
                // Because of the null check at the top, a second call does nothing, so each field
                // instance is registered under this key only once.
                AddViewElementInstance("AllowAutomaticExtraTime_Field", _rdbgAllowAutomaticExtraTime_Field);
            }
        }

        /// <summary>
        /// Creates the third, "Validation" styled cell of the AllowAutomaticExtraTime row; it gets
        /// no child elements here.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell3Element ()
        {
            if (_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3 == null)
            {
                _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1};

                AddViewElementInstance("AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Creates the "Form" table for the extra time start period, placed in the field set, with
        /// the period row as its only child.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetExtraTimeLastMinutesStartPeriod_ContainerElement ()
        {
            if (_fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container == null)
            {
                _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container = new MVCViewTable() {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblExtraTimeLastMinutesStartPeriod_Container",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionDetailsFieldSet};
                // The child collection must exist before the row is added to it, and the table
                // field is already assigned, so the row's initializer can use it as ParentElement.
                _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtraTimeLastMinutesStartPeriod_ContainerElement();
                _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container.ChildElements.Add(_trExtraTimeLastMinutesStartPeriod_Container);

                AddViewElementInstance("AuctionDetailsFieldSetExtraTimeLastMinutesStartPeriod_Container", _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container);
            }
        }

        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerElement ()
        {
            if (_trExtraTimeLastMinutesStartPeriod_Container == null)
            {
                // Creates the row that holds the start period label, input and third cell, whose
                // visibility depends on the radio group's value.
                _trExtraTimeLastMinutesStartPeriod_Container = new MVCViewTableRow() {
                    Controller = this,
                    Id = "trExtraTimeLastMinutesStartPeriod_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.IsVisible && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value==true),
                    ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container};
                // Cells are added in the order 1, 2, 3, which fixes their column order: label,
                // then input, then the third cell.
                _trExtraTimeLastMinutesStartPeriod_Container.Cells = new MVCViewTableCellCollection();
                InitializeExtraTimeLastMinutesStartPeriod_ContainerCell1Element();
                _trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(_trExtraTimeLastMinutesStartPeriod_ContainerTdCell1);
                InitializeExtraTimeLastMinutesStartPeriod_ContainerCell2Element();
                _trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(_trExtraTimeLastMinutesStartPeriod_ContainerTdCell2);
                InitializeExtraTimeLastMinutesStartPeriod_ContainerCell3Element();
                _trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(_trExtraTimeLastMinutesStartPeriod_ContainerTdCell3);

                AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_Container", _trExtraTimeLastMinutesStartPeriod_Container);
            }
        }

        /// <summary>
        /// Creates the "Label NoWrapText" first cell and puts the start period label in it.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell1Element ()
        {
            if (_trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 == null)
            {
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_Container};
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtraTimeLastMinutesStartPeriod_LabelElement();
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.ChildElements.Add(_lblExtraTimeLastMinutesStartPeriod_Label);

                AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_ContainerCell1", _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1);
            }
        }

        /// <summary>
        /// Builds the row's label, whose text, title and help text are a format string with one ":"
        /// argument.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_LabelElement()
        {
            if (_lblExtraTimeLastMinutesStartPeriod_Label == null)
            {
                // Formatting "Start Extra time in the Last{0}" with ":" gives "Start Extra time in
                // the Last:"; the same wrapper object serves as both help text and title.
                var helpText = new StringFormatValueWrapper { FormatString = new StringValueWrapper("Start Extra time in the Last{0}"), Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") }) };
                // The Text property gets its own equal wrapper instead of sharing helpText.
                _lblExtraTimeLastMinutesStartPeriod_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblExtraTimeLastMinutesStartPeriod_Label") {
                    Controller = this,
                    Id = "lblExtraTimeLastMinutesStartPeriod_Label",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("Start Extra time in the Last{0}"), Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") }) },
                    AssociatedElementId = "nbxExtraTimeLastMinutesStartPeriod_Field"
                };
                // The data-sentencevalues attribute carries the format argument to the page as
                // JSON, one object for the single {0} placeholder, with kendo empty and control
                // ":".
                if (_lblExtraTimeLastMinutesStartPeriod_Label.Text is StringFormatValueWrapper)
                    _lblExtraTimeLastMinutesStartPeriod_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<object> {
                            new {kendo = "", control = (new StringValueWrapper(":")).HasValue ? (new StringValueWrapper(":")).Value.ToString() : string.Empty}
                            });

                // Registration comes last, after the label's attributes are complete.
                AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_Label", _lblExtraTimeLastMinutesStartPeriod_Label);
            }
        }

        /// <summary>
        /// Creates the "Field" second cell, which holds the numeric box followed by the minutes
        /// label.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell2Element ()
        {
            if (_trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 == null)
            {
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_Container};
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box is added before the minutes label, so the unit text appears after the
                // entered number.
                InitializeExtraTimeLastMinutesStartPeriod_FieldElement();
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements.Add(_nbxExtraTimeLastMinutesStartPeriod_Field);
                InitializeExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_LabelElement();
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements.Add(_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label);

                // Registers the cell under a key built from the container name and its cell
                // number, like its sibling cells.
                AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_ContainerCell2", _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2);
            }
        }

        #endregion Elements' partial methods
    }
}
