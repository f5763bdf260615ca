/*
 * Lazily builds part of an event subscription detail view's header table as a tree of view
 * elements. The elements are rows of three cells (label, field and validation), fixed-text labels,
 * and disabled text boxes that show the current event subscription's name and description. Each
 * method builds its element only while the controller field holding it is still null, so repeated
 * calls do nothing. A parent method assigns its own field before it calls the child initializers,
 * because children read that field into ParentElement. The parent then appends the child's field
 * to its collection.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine.ViewElementView;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine.Views.ViewWidgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DevExpressWebExtensions;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.ViewData;
using AlneDex.CommonBusiness.Mvc.Events.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Context.Settings;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Mvc.Common.Model;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.ViewData;
using AlneDex.CommonBusiness.Mvc.Common.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CategorizationSystem.Contracts.DataStructures;
using AlneDex.CategorizationSystem.Contracts.IndexSearch;
using AlneDex.CategorizationSystem.MetaModel.DataStructureFieldTypes;
using AlneDex.ReferenceData.Mvc.Common.Services;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.NotificationsSystem;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness.ContractObjects.InternalService.Events;
using AlneDex.Services.Marketplace.Contracts.Enumerations.Services.Marketplace.Service.Marketplace;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
    {
        /// <summary>
        /// Builds the "Name " label once, inside row 1's first cell. Its text wrapper is shared by
        /// HelpText, Title and Text, so all three show the same string.
        /// _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 must already be assigned, or ParentElement is
        /// stored as null.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_lblNameGen == null)
            {
                StringValueWrapper lblNameGenText = new StringValueWrapper(@"Name ");
                _lblNameGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblNameGen") { Controller = this, Id = "lblNameGen", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1, HelpText = lblNameGenText, Title = lblNameGenText, Text = lblNameGenText };

                // Sentence values:
                if (_lblNameGen.Text is StringFormatValueWrapper)
                {
                    // Runs only when Text is a StringFormatValueWrapper. Each format value becomes
                    // a name/value pair with an empty name, and a value with no content is written
                    // as an empty string, so the list keeps one entry per format value.
                    List<object> lblNameGenSentenceValues = new List<object>();
                    StringFormatValueWrapper lblNameGenTextFormatValue = _lblNameGen.Text as StringFormatValueWrapper;
                    foreach (var value in lblNameGenTextFormatValue.Values)
                    {
                        lblNameGenSentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    // The JSON goes into a data attribute for the rendered markup. For example,
                    // values "a" and one without a value give two entries, whose Values are "a"
                    // and "".
                    _lblNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblNameGenSentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds row 1's second cell, with the "Field" CSS class, and puts the name text box in
        /// it. The cell field is set before InitializeName1GenElement runs, so the text box can
        /// take this cell as its parent.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1
                };
                // The child collection is created before the child initializer runs, because the
                // Add below needs it.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeName1GenElement();
                // Adds whatever the field holds. If the text box was built earlier by a direct
                // call, that instance is reused, and the collection gets no second instance.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_txtName1Gen);
            }
        }

        /// <summary>
        /// Creates the read-only text box for the current subscription's name. It binds the box to
        /// the model node and, when the node allows it, registers a node identifier that ties the
        /// model value to this element's name.
        /// </summary>
        public virtual void InitializeName1GenElement()
        {
            if (_txtName1Gen == null)
            {
                StringValueWrapper txtName1GenWrapper = new StringValueWrapper(@"");
                // The control is kept in a local variable and stored in the field only after it is
                // fully set up.
                EventSubscriptionDetailControllerGenerated controller = this;
                MVCViewTextBox txtName1Gen = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionDetail.txtName1Gen");
                txtName1Gen.Controller = this;
                txtName1Gen.Id = "txtName1Gen";
                txtName1Gen.Name = "txtName1Gen";
                // ValueNode reads the model each time it is called, so later changes to
                // CurrentEventSub show through it. Value below is fixed when this method runs.
                txtName1Gen.ValueNode = () => { return Model.CurrentEventSub.Value.Name; };
                // Disabled: the name is shown but not edited here.
                txtName1Gen.IsEnabled = false;
                txtName1Gen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
                txtName1Gen.HelpText = txtName1GenWrapper;
                txtName1Gen.Title = txtName1GenWrapper;
                txtName1Gen.Value = Model.CurrentEventSub.Value.Name;
                txtName1Gen.MaxLength = 200;
                // From here on, the null guard above skips rebuilding this control.
                controller._txtName1Gen = txtName1Gen;

                // Node Id:
                if (Model.CurrentEventSub.HasValue &&
                    Model.CurrentEventSub.Value.Name != null &&
                    Model.CurrentEventSub.Value.Name.IsEnabled)
                {
                    // The identifier is built only when the subscription is present, its Name node
                    // is not null, and the node is enabled. Otherwise the node keeps whatever
                    // NodeId it had.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.Name);
                    // The identifier name matches the text box's Id and Name, "txtName1Gen".
                    nodeIdentifier.Name = "txtName1Gen";
                    Model.CurrentEventSub.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds row 2 once, as a child of the header table. It adds its three cells in a fixed
        /// order: label, field, then validation.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };
                // The cell collection must exist before the cell initializers run and their
                // results are added.
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its field is added. A cell whose initializer
                // leaves the field null would be added as null.
                InitializeHeaderP2GenHeaderTableRow2Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
                InitializeHeaderP2GenHeaderTableRow2Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
                InitializeHeaderP2GenHeaderTableRow2Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Builds row 2's first cell, with the "Label" class, holding the description label. The
        /// row field must already be set, which InitializeHeaderP2GenHeaderTableRow2Element does
        /// before calling here.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
                };
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads the cell field that was just assigned for its ParentElement, so
                // this call has to come after the cell is created.
                InitializeDescriptionGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }

        /// <summary>
        /// Builds the "Description" label once. It follows the same pattern as the name label, with
        /// one wrapper shared by the help text, title and text.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
                StringValueWrapper lblDescriptionGenText = new StringValueWrapper(@"Description");
                _lblDescriptionGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblDescriptionGen") { Controller = this, Id = "lblDescriptionGen", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1, HelpText = lblDescriptionGenText, Title = lblDescriptionGenText, Text = lblDescriptionGenText };

                // Sentence values:
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    // Builds one pair per format value, with an empty name and an empty string
                    // where the value is missing. The list is then serialized into the
                    // data-sentencevalues attribute.
                    List<object> lblDescriptionGenSentenceValues = new List<object>();
                    StringFormatValueWrapper lblDescriptionGenTextFormatValue = _lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (var value in lblDescriptionGenTextFormatValue.Values)
                    {
                        lblDescriptionGenSentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDescriptionGenSentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds row 2's second cell, with the "Field" class, holding the description text box.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
                };
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell already exists at this point, so the text box records this cell as its
                // parent.
                InitializeDescription1GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_txtDescription1Gen);
            }
        }

        /// <summary>
        /// Creates the read-only description text box, with a 200-character limit. It follows the
        /// same steps as the name text box: a lazy ValueNode, a Value copied now, and a field
        /// assigned last.
        /// </summary>
        public virtual void InitializeDescription1GenElement()
        {
            if (_txtDescription1Gen == null)
            {
                StringValueWrapper txtDescription1GenWrapper = new StringValueWrapper(@"");
                EventSubscriptionDetailControllerGenerated controller = this;
                MVCViewTextBox txtDescription1Gen = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionDetail.txtDescription1Gen");
                txtDescription1Gen.Controller = this;
                txtDescription1Gen.Id = "txtDescription1Gen";
                txtDescription1Gen.Name = "txtDescription1Gen";
                // The lambda defers the model read until the rendering side calls ValueNode.
                txtDescription1Gen.ValueNode = () => { return Model.CurrentEventSub.Value.Description; };
                txtDescription1Gen.IsEnabled = false;
                txtDescription1Gen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
                txtDescription1Gen.HelpText = txtDescription1GenWrapper;
                txtDescription1Gen.Title = txtDescription1GenWrapper;
                // This reads CurrentEventSub.Value immediately, unlike the HasValue check in the
                // node identifier block below.
                txtDescription1Gen.Value = Model.CurrentEventSub.Value.Description;
                txtDescription1Gen.MaxLength = 200;
                controller._txtDescription1Gen = txtDescription1Gen;

                // Node Id:
                if (Model.CurrentEventSub.HasValue &&
                    Model.CurrentEventSub.Value.Description != null &&
                    Model.CurrentEventSub.Value.Description.IsEnabled)
                {
                    // The identifier is created only for a present subscription whose Description
                    // node exists and is enabled. It is named "txtDescription1Gen", which ties the
                    // node back to this text box.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.Description);
                    nodeIdentifier.Name = "txtDescription1Gen";
                    Model.CurrentEventSub.Value.Description.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds row 2's third cell, with the "Validation" class. No ChildElements collection is
        /// created here, unlike the label and field cells, so the property keeps whatever the
        /// constructor gives it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
                };
            }
        }

        /// <summary>
        /// Builds row 3 under the header table, adding its label, field and validation cells in
        /// that order. Each cell is created by its initializer and then added from its field.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };
                // The cells collection is created first, because the cell initializers are
                // followed straight away by Add calls on it.
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow3Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
                InitializeHeaderP2GenHeaderTableRow3Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
                InitializeHeaderP2GenHeaderTableRow3Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Builds row 3's first cell, with the "Label" class, holding the begin date label. The row
        /// 3 field must already be set, as InitializeHeaderP2GenHeaderTableRow3Element ensures.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3
                };
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call comes after the cell is assigned, so the label gets this cell as its
                // parent.
                InitializeBeginDateGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblBeginDateGen);
            }
        }

        /// <summary>
        /// Builds the "Begin Date" label once and parents it to row 3's first cell. It follows the
        /// name and description labels: one shared wrapper, plus the sentence-values attribute when
        /// the text is a format wrapper.
        /// </summary>
        public virtual void InitializeBeginDateGenElement()
        {
            if (_lblBeginDateGen == null)
            {
                StringValueWrapper lblBeginDateGenText = new StringValueWrapper(@"Begin Date");
                _lblBeginDateGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblBeginDateGen") { Controller = this, Id = "lblBeginDateGen", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1, HelpText = lblBeginDateGenText, Title = lblBeginDateGenText, Text = lblBeginDateGenText };

                // Sentence values:
                if (_lblBeginDateGen.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes one entry with an empty name, and missing values
                    // become empty strings. The entries are serialized as JSON into the
                    // data-sentencevalues attribute on this label.
                    List<object> lblBeginDateGenSentenceValues = new List<object>();
                    StringFormatValueWrapper lblBeginDateGenTextFormatValue = _lblBeginDateGen.Text as StringFormatValueWrapper;
                    foreach (var value in lblBeginDateGenTextFormatValue.Values)
                    {
                        lblBeginDateGenSentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _lblBeginDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblBeginDateGenSentenceValues);
                }
            }
        }
    }
}
