/*
 * Builds the rides section of the procedure reply edit form as a tree of view elements. The tree
 * is a table with two rows. The first row holds a label, a Yes/No radio group bound to the reply's
 * AvailableForRide node and an empty validation cell. The second row holds a fieldset for ride
 * configuration, shown only when that value is true. Each Initialize method builds its element at
 * most once, sets its parent from the parent's field, calls its children's initializers, adds them
 * in order and registers itself by name. Parent initializers must run first: a child built on its
 * own reads a still-null parent field and keeps a null ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region Elements definition

        /// <summary>
        /// Builds the rides table under _fdsRides. The null check makes repeat calls no-ops, so the
        /// first instance and its children are kept for the life of the controller.
        /// </summary>
        public virtual void InitializeRidesTableElement()
        {
            if (_tblRidesTable == null)
            {
                // ParentElement is read from _fdsRides at this moment, so if that fieldset has not
                // been built yet the table gets a null parent.
                _tblRidesTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblRidesTable",
                    CssClass = @"Form",
                    ParentElement = _fdsRides
                };

                // The collection must exist before the Add calls below. Children keep the order of
                // those calls: the availability row first, then the configuration row.
                _tblRidesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table field is already assigned here, which is what lets the row pick it up
                // as its ParentElement.
                InitializeRideAvailabilityRowElement();
                _tblRidesTable.ChildElements.Add(_trRideAvailabilityRow);
                InitializeRideConfigurationRowElement();
                _tblRidesTable.ChildElements.Add(_trRideConfigurationRow);

                // Registration names drop the type prefix used in the Id, so "tblRidesTable" is
                // registered as "RidesTable".
                AddViewElementInstance("RidesTable", _tblRidesTable);
            }
        }
 
        /// <summary>
        /// Builds the availability row with three cells, styled by CssClass as Label, Field and
        /// Validation.
        /// </summary>
        public virtual void InitializeRideAvailabilityRowElement()
        {
            if (_trRideAvailabilityRow == null)
            {
                _trRideAvailabilityRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRideAvailabilityRow",
                    ParentElement = _tblRidesTable
                };

                _trRideAvailabilityRow.Cells = new MVCViewTableCellCollection();

                InitializeRideAvailabilityRowCell1Element();
                _trRideAvailabilityRow.Cells.Add(_trRideAvailabilityRowTdCell1);
                InitializeRideAvailabilityRowCell2Element();
                _trRideAvailabilityRow.Cells.Add(_trRideAvailabilityRowTdCell2);
                InitializeRideAvailabilityRowCell3Element();
                _trRideAvailabilityRow.Cells.Add(_trRideAvailabilityRowTdCell3);

                AddViewElementInstance("RideAvailabilityRow", _trRideAvailabilityRow);
            }
        }
 
        public virtual void InitializeRideAvailabilityRowCell1Element()
        {
            if (_trRideAvailabilityRowTdCell1 == null)
            {
                _trRideAvailabilityRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRideAvailabilityRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trRideAvailabilityRow
                };

                _trRideAvailabilityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMakeThisProposalAvailabilityFoGenElement();
                _trRideAvailabilityRowTdCell1.ChildElements.Add(_lblMakeThisProposalAvailabilityFoGen);

                AddViewElementInstance("RideAvailabilityRowCell1", _trRideAvailabilityRowTdCell1);
            }
        }
 
        /// <summary>
        /// Creates the question label for the availability row.
        /// </summary>
        public virtual void InitializeMakeThisProposalAvailabilityFoGenElement()
        {
            if (_lblMakeThisProposalAvailabilityFoGen == null)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var tooltip = new StringValueWrapper("Make this proposal availability for Rides?:");
				
                _lblMakeThisProposalAvailabilityFoGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblMakeThisProposalAvailabilityFoGen")
                {
                    Controller = this,
                    Id = "lblMakeThisProposalAvailabilityFoGen",
                    ParentElement = _trRideAvailabilityRowTdCell1,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip
                };

                // This branch runs only when the text wrapper is a StringFormatValueWrapper. It
                // then turns each format value into an object with an empty Code and the value,
                // using an empty string when the value is absent.
                if (_lblMakeThisProposalAvailabilityFoGen.Text is StringFormatValueWrapper)
                {
                    var valuesSentencesList = new List<object>();
                    var stringWrapper = _lblMakeThisProposalAvailabilityFoGen.Text as StringFormatValueWrapper;
            
                    // For example, values "A" and an absent value give
                    // [{Code:"",Value:"A"},{Code:"",Value:""}].
                    foreach (var value in stringWrapper.Values)
                    {
                        valuesSentencesList.Add(new
                            { 
                                Code = string.Empty, 
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                    }
            
                    // The list is serialized into the label's data-sentencevalues HTML attribute
                    // as JSON.
                    _lblMakeThisProposalAvailabilityFoGen.Attributes["data-sentencevalues"] = JsonHelper
                        .SerializeToHtmlAttribute<List<object>>(valuesSentencesList);
                }

                AddViewElementInstance("MakeThisProposalAvailabilityFoGen", _lblMakeThisProposalAvailabilityFoGen);
            }
        }
 
        public virtual void InitializeRideAvailabilityRowCell2Element()
        {
            if (_trRideAvailabilityRowTdCell2 == null)
            {
                _trRideAvailabilityRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRideAvailabilityRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trRideAvailabilityRow
                };

                _trRideAvailabilityRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRidesAvailabilityElement();
                _trRideAvailabilityRowTdCell2.ChildElements.Add(_rdbgRidesAvailability);

                AddViewElementInstance("RideAvailabilityRowCell2", _trRideAvailabilityRowTdCell2);
            }
        }
 
        /// <summary>
        /// Builds the radio group that sets whether the reply is offered for rides.
        /// </summary>
        public virtual void InitializeRidesAvailabilityElement()
        {
            if (_rdbgRidesAvailability == null)
            {
				var tooltip = new StringValueWrapper("");
				
                // ValueNode is a lambda, so the bound node is looked up each time it is read.
                // ItemCreator below instead takes the node once, at build time.
                _rdbgRidesAvailability = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureReplyEdit.rdbgRidesAvailabilityFalseText")
                {
                    Controller = this,
                    Id = "rdbgRidesAvailability",
                    Name = "rdbgRidesAvailability",
                    ValueNode = () => Model.CurrentReply.Value.AvailableForRide,
                    ParentElement = _trRideAvailabilityRowTdCell2,
                    HelpText = tooltip,
                    Title = tooltip
                };

                // A click posts by AJAX to the RidesAvailabilityChanged action of this controller
                // and area. The form is submitted along with it (BypassFormSubmit is false) and
                // blocked while the request runs.
                _rdbgRidesAvailability.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"RidesAvailabilityChanged",
                    UseAjax = true,
                    BlockForm = true
                }
                );

                // Creates the two boolean options with default texts "Yes" and "No". Each option
                // has its own sentence code, for true and for false.
                _rdbgRidesAvailability.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgRidesAvailability, Model.CurrentReply.Value.AvailableForRide, 
                    new StringValueWrapper("Yes"), new StringValueWrapper("No"),
				"BusinessLine.Tendering.ProcedureReplyEdit.rdbgRidesAvailabilityTrueText",
				"BusinessLine.Tendering.ProcedureReplyEdit.rdbgRidesAvailabilityFalseText" );

                // A node identifier is attached only when a reply exists, its AvailableForRide
                // node is non-null and that node is enabled. Otherwise the node's NodeId is left
                // as it was.
                if (Model.CurrentReply.HasValue && Model.CurrentReply.Value.AvailableForRide != null && Model.CurrentReply.Value.AvailableForRide.IsEnabled)
                {
                    // The identifier's name matches the radio group's Name, which links the model
                    // node to the form field "rdbgRidesAvailability".
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentReply.Value.AvailableForRide);
                    nodeIdentifier.Name = @"rdbgRidesAvailability";
                    Model.CurrentReply.Value.AvailableForRide.NodeId = nodeIdentifier;
                }

                // Passes the radio group to GetServiceActionConfiguration under the key
                // "ProcedureReplyEdit.RidesAvailabilityChanged", the same action the click trigger
                // posts to.
                GetServiceActionConfiguration(new[]{ "ProcedureReplyEdit.RidesAvailabilityChanged" }, _rdbgRidesAvailability);

                AddViewElementInstance("RidesAvailability", _rdbgRidesAvailability);
            }
        }
 
        /// <summary>
        /// Builds the validation cell. It is given no ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeRideAvailabilityRowCell3Element()
        {
            if (_trRideAvailabilityRowTdCell3 == null)
            {
                _trRideAvailabilityRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRideAvailabilityRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trRideAvailabilityRow
                };

                AddViewElementInstance("RideAvailabilityRowCell3", _trRideAvailabilityRowTdCell3);
            }
        }
 
        /// <summary>
        /// Builds the configuration row, which holds the ride configuration fieldset.
        /// </summary>
        public virtual void InitializeRideConfigurationRowElement()
        {
            if (_trRideConfigurationRow == null)
            {
                // The visibility delegate runs each time IsVisible is read, so the row follows the
                // current model. A value of true shows it; null or false hides it.
                _trRideConfigurationRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRideConfigurationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentReply.Value.AvailableForRide.HasValue && Model.CurrentReply.Value.AvailableForRide.Value.Equals(true)),
                    ParentElement = _tblRidesTable
                };

                _trRideConfigurationRow.Cells = new MVCViewTableCellCollection();

                InitializeRideConfigurationRowCell1Element();
                _trRideConfigurationRow.Cells.Add(_trRideConfigurationRowTdCell1);

                AddViewElementInstance("RideConfigurationRow", _trRideConfigurationRow);
            }
        }
 
        /// <summary>
        /// Builds the single cell of the configuration row.
        /// </summary>
        public virtual void InitializeRideConfigurationRowCell1Element()
        {
            if (_trRideConfigurationRowTdCell1 == null)
            {
                // The column span of 3 matches the three cells of the availability row above, so
                // this one cell covers the full table width.
                _trRideConfigurationRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRideConfigurationRow_tdCell1",
                    CssClass = @"Form",
                    ParentElement = _trRideConfigurationRow,
                    ColumnSpan = new IntValueWrapper(3)
                };

                _trRideConfigurationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRideConfigurationElement();
                _trRideConfigurationRowTdCell1.ChildElements.Add(_fdsRideConfiguration);
                // Sets the column span again, with a new wrapper of the same value 3, so the span
                // stays 3.
                _trRideConfigurationRowTdCell1.ColumnSpan = new IntValueWrapper(3);

                AddViewElementInstance("RideConfigurationRowCell1", _trRideConfigurationRowTdCell1);
            }
        }
 
        /// <summary>
        /// Builds the ride configuration fieldset. Its legend defaults to "Ride Configuration" and
        /// it carries a sentence code that matches the code passed to its constructor.
        /// </summary>
        public virtual void InitializeRideConfigurationElement()
        {
            if (_fdsRideConfiguration == null)
            {
                _fdsRideConfiguration = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsRideConfiguration")
                {
                    Controller = this,
                    Id = "fdsRideConfiguration",
                    ParentElement = _trRideConfigurationRowTdCell1,
                    SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsRideConfiguration",
                    Legend = new StringValueWrapper("Ride Configuration")
                };

                _fdsRideConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The fieldset field is assigned before this call, so the nested configuration
                // table can take the fieldset as its parent.
                InitializeRideConfigurationTableElement();
                _fdsRideConfiguration.ChildElements.Add(_tblRideConfigurationTable);

                AddViewElementInstance("RideConfiguration", _fdsRideConfiguration);
            }
        }
 
        #endregion Elements definition

    }

}
