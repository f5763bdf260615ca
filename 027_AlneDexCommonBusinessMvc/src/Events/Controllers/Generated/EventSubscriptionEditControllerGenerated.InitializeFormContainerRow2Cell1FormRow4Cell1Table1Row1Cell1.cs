/*
 * Builds, on demand, one part of the view-element tree for the event subscription edit screen. A
 * table cell holds a header field set and eight sibling divisions, and the field set holds a
 * six-row form table whose first row has a label, a name text box and a validation cell. Each
 * Initialize method returns at once if its backing field is set. Otherwise it creates the element
 * with ParentElement read from the container field, gives it an empty child or cell collection,
 * then runs each child's initializer and adds that child's field. A parent's field is assigned
 * before its children are built, so calling a child initializer on its own first leaves that child
 * with a null parent. The name text box reads the model's current event subscription and
 * perspective while it is built, so the model must be filled in before this part of the tree is
 * initialized.
 */
using AlneDex.CommonBusiness.ServicesContracts;
using AlneDex.CommonBusiness.ServicesContracts.Xsd;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MVCExceptions;
using Fenlalio.CommonLibrary.Translator.ServicesContracts;
using Fenlalio.CommonLibrary.Translator.ServicesContracts.Xsd;
using AlneDex.CategorizationSystem.BusinessLogic.ServicesContracts;
using AlneDex.CategorizationSystem.BusinessLogic.ServicesContracts.Xsd;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MetadataModel;
using Fenlalio.CommonLibrary.MVCExceptions.Code;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using CoreFramework.ReferenceData.XSD;
using CoreFramework.ReferenceData.ServicesContracts;
using CoreFramework.ReferenceData.ServicesContracts.ViewModel;
using CoreFramework.ReferenceData.ServicesContracts.Xsd;
using AlneDex.Services.Community.Contracts.Xsd;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.XSD;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.xsd;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Metadata.Execution;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.MVC.CommonLibrary.XMLElementsWrappersInterfaces;
using AlneDex.CommonBusiness.Services.Contracts.LightModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Entity controller base - contains the specific logic for the Business Entity <see cref="EventSubscription"/> and is the base for the controller <see cref="EventSubscriptionEditController"/>
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        /// <summary>
        /// Initializes the child elements of _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
        {
            // The null check makes repeated calls harmless: once the cell exists, its children are
            // neither rebuilt nor added a second time. The same guard is repeated in every
            // initializer below.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            {
                // ParentElement is read from the row field at this moment, so the row's own
                // initializer must already have assigned it, or the cell keeps a null parent.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1
                };
                // The collection has to exist before the first Add below, since the child
                // initializers only assign fields and add nothing themselves.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // These nine initialize-then-add pairs set the order of the cell's children: the
                // header field set first, then the recipients, markets, conditions and
                // configurations divisions, then the four type divisions.
                this.InitializeHeaderP2GenElement();
                // The child is added by reading its field right after the initializer returns. An
                // override of the virtual initializer that does not assign _fdsHeaderP2Gen would
                // put null into the collection.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsHeaderP2Gen);

                this.InitializeRecipientsDIVElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divRecipientsDIV);

                this.InitializeMarketsDefenitionDivElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divMarketsDefenitionDiv);

                this.InitializeConditionsDIVElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divConditionsDIV);

                this.InitializeConfigurationsDIVElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divConfigurationsDIV);

                this.InitializeTypeSendEmailDIVElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divTypeSendEmailDIV);

                this.InitializeTypeSendSMSDIVElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divTypeSendSMSDIV);

                this.InitializeTypeSendHomeAlertDIVElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divTypeSendHomeAlertDIV);

                // The last child added; a division inserted later must be placed among these pairs
                // at the position it should take in the collection.
                this.InitializeTypeCreateTaskDIVElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._divTypeCreateTaskDIV);
            }
        }

        /// <summary>
        /// Initializes the child elements of _fdsHeaderP2Gen.
        /// </summary>
        public virtual void InitializeHeaderP2GenElement()
        {
            if (this._fdsHeaderP2Gen == null)
            {
                // One wrapper object is given to HelpText, Title and Legend, so all three refer to
                // the same text instance.
                StringValueWrapper _fdsHeaderP2GenLocTextWrapper1 = new StringValueWrapper("Event Subscription");

                // The constructor key and SentenceCode differ: SentenceCode is the constructor key
                // with ".ScreenElementHelpText" appended.
                this._fdsHeaderP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsHeaderP2Gen")
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
                    HelpText = _fdsHeaderP2GenLocTextWrapper1,
                    Title = _fdsHeaderP2GenLocTextWrapper1,
                    Legend = _fdsHeaderP2GenLocTextWrapper1,
                    SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsHeaderP2Gen.ScreenElementHelpText"
                };
                this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The header table is built with ParentElement pointing at _fdsHeaderP2Gen, which
                // was assigned just above, before its collection is filled.
                this.InitializeHeaderP2GenHeaderTableElement();
                this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTable);
            }
        }

        /// <summary>
        /// Initializes the child elements of _fdsHeaderP2GenTblHeaderTable.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableElement()
        {
            if (this._fdsHeaderP2GenTblHeaderTable == null)
            {
                // The table gets class "Form". Its row cells use "Label", "Field" and
                // "Validation", so each row forms three columns.
                this._fdsHeaderP2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = this._fdsHeaderP2Gen
                };
                this._fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are added in order 1 to 6; a new row needs both an initializer and an Add
                // here in the matching position.
                this.InitializeHeaderP2GenHeaderTableRow1Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1);

                this.InitializeHeaderP2GenHeaderTableRow2Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2);

                this.InitializeHeaderP2GenHeaderTableRow3Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow3);

                this.InitializeHeaderP2GenHeaderTableRow4Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow4);

                this.InitializeHeaderP2GenHeaderTableRow5Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow5);

                this.InitializeHeaderP2GenHeaderTableRow6Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow6);
            }
        }

        /// <summary>
        /// Initializes the child elements of _fdsHeaderP2GenTblHeaderTableTrRow1.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
        {
            if (this._fdsHeaderP2GenTblHeaderTableTrRow1 == null)
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable
                };
                // Rows keep their children in Cells, an MVCViewTableCellCollection, not in
                // ChildElements as tables, field sets and cells do.
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Cell 1 is built before cell 2 on purpose. The text box in cell 2 sets
                // AssociatedLabel from _lblNameGen, which exists only once this cell's label has
                // been initialized.
                this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);

                this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);

                this.InitializeHeaderP2GenHeaderTableRow1Cell3Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initializes the child elements of _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
        {
            if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1
                };
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This call is what creates the label that the text box later links to.
                this.InitializeNameGenElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblNameGen);
            }
        }

        /// <summary>
        /// Initializes the child elements of _lblNameGen.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (this._lblNameGen == null)
            {
                // The text "Name " keeps its trailing space. The same literal is used again for
                // the node identifier label in InitializeName1GenElement, so the two must be
                // changed together.
                StringValueWrapper _lblNameGenLocTextWrapper1 = new StringValueWrapper("Name ");

                // AssociatedElementId must equal the text box Id "txtName1Gen". Renaming either
                // one breaks the label-to-field link.
                this._lblNameGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblNameGen")
                {
                    Controller = this,
                    Id = "lblNameGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
                    HelpText = _lblNameGenLocTextWrapper1,
                    Title = _lblNameGenLocTextWrapper1,
                    Text = _lblNameGenLocTextWrapper1,
                    AssociatedElementId = "txtName1Gen"
                };

                // If the label's text is a format wrapper, its format values are written to the
                // element for the client. Each value becomes a pair with an empty key, and a
                // wrapper without a value becomes an empty string. For example, values "3" and one
                // unset give ("", "3") and ("", "").
                if (this._lblNameGen.Text is StringFormatValueWrapper)
                {
                    List<object> lblNameGenFormatValues = new List<object>();
                    StringFormatValueWrapper lblNameGenFormatWrapper = this._lblNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in lblNameGenFormatWrapper.Values)
                    {
                        lblNameGenFormatValues.Add(new JsonHelper.Pair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    // The list is serialized for an HTML attribute and stored under
                    // data-sentencevalues.
                    this._lblNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblNameGenFormatValues);
                }
            }
        }

        /// <summary>
        /// Initializes the child elements of _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
        {
            if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1
                };
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeName1GenElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._txtName1Gen);
            }
        }

        /// <summary>
        /// Initializes the child elements of _txtName1Gen.
        /// </summary>
        public virtual void InitializeName1GenElement()
        {
            if (this._txtName1Gen == null)
            {
                // The empty wrapper is shared by HelpText and Title, so the box shows no help or
                // title text of its own.
                StringValueWrapper _txtName1GenLocTextWrapper1 = new StringValueWrapper("");
                EventSubscriptionEditControllerGenerated _thisGenController = this;
                // ValueNode is a lambda that reads the model again each time it is invoked. Value,
                // IsEnabled and the node it uses are read once, here. The box is disabled only in
                // the UpdateForInterest perspective and accepts at most 200 characters.
                MVCViewTextBox _txtName1Gen1 = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionEdit.txtName1Gen")
                {
                    Controller = this,
                    Id = "txtName1Gen",
                    Name = "txtName1Gen",
                    ValueNode = () => Model.CurrentEventSub.Value.Name,
                    IsEnabled = !Model.CurrentPerspective.Equals(EventSubscriptionEditPerspectiveEnum.UpdateForInterest),
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2,
                    HelpText = _txtName1GenLocTextWrapper1,
                    Title = _txtName1GenLocTextWrapper1,
                    Value = Model.CurrentEventSub.Value.Name,
                    MaxLength = 200,
                };
                // The box is built into a local and assigned to the field only after its
                // initializer finishes, so the field stays null while the object initializer runs.
                _thisGenController._txtName1Gen = _txtName1Gen1;
                // Linking back to the label, together with the label's AssociatedElementId, ties
                // the two elements in both directions.
                this._txtName1Gen.AssociatedLabel = this._lblNameGen;

                // The node identifier is attached only if the subscription has a value, its Name
                // node is non-null and that node is enabled. This depends on the model node's
                // IsEnabled, not on the text box's, so in the UpdateForInterest perspective a
                // disabled box can still tag an enabled node.
                if (this.Model.CurrentEventSub.HasValue && this.Model.CurrentEventSub.Value.Name != null &&
                    this.Model.CurrentEventSub.Value.Name.IsEnabled)
                {
                    // The identifier is stored on the model node so that the node can be traced
                    // back to this screen element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.Name);
                    // Name, label text and sentence code repeat the text box Id and the label's
                    // text and key. They must stay in step with those literals.
                    nodeIdentifier.Name = "txtName1Gen";
                    nodeIdentifier.Label = new StringValueWrapper("Name ");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblNameGen");
                    this.Model.CurrentEventSub.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the child elements of _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
        {
            // The validation column gets only its CSS class. No collection is assigned and no
            // children are initialized here.
            if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1
                };
            }
        }

        /// <summary>
        /// Initializes the child elements of _fdsHeaderP2GenTblHeaderTableTrRow2.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
        {
            // Row 2 follows the same pattern as row 1, with its three cells added in column order
            // to Cells.
            if (this._fdsHeaderP2GenTblHeaderTableTrRow2 == null)
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable
                };
                // As in row 1, the cell collection is created before the three cell initializers
                // run and their fields are added.
                this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

                // The cell initializers called here read this row field for their ParentElement,
                // so the row must be assigned before they run.
                this.InitializeHeaderP2GenHeaderTableRow2Cell1Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);

                this.InitializeHeaderP2GenHeaderTableRow2Cell2Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);

                this.InitializeHeaderP2GenHeaderTableRow2Cell3Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);
            }
        }
    }
}
