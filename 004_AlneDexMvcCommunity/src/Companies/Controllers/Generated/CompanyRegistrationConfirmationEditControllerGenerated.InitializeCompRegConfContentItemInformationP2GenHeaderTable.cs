/*
 * Builds, on demand, part of the view-element tree for the company registration confirmation edit
 * screen: a header table with a Name row and a Description row inside the information fieldset,
 * and then the configuration fieldset. Each Initialize method creates its element only while its
 * backing field is still null. It sets Controller, Id, CSS class and ParentElement, then calls its
 * children's initializers and adds the resulting fields to its own collection. Control runs
 * top-down, so a parent field is assigned before its children are built and can be captured as
 * their ParentElement. The text box and text area bind to the model's CompRegConf Name and
 * Description nodes and, when those nodes are enabled, stamp them with a node identifier carrying
 * the element's name.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;

using AlneDex.Mvc.Community.Companies.Models;
using V = Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated
        :
        CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditModel>
    {
        /// <summary>
        /// Builds the header table under the fieldset held in
        /// _fdsCompRegConfContentItemInformationP2Gen. That field must already be set, because it
        /// is copied into ParentElement once, at construction, and is not updated later. The null
        /// check makes repeated calls do nothing, so the table and its rows are built at most once
        /// per controller instance.
        /// </summary>
        public virtual void InitializeCompRegConfContentItemInformationP2GenHeaderTableElement()
        {
            if (this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable == null)
            {
                this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable = new V.Elements.MVCViewTable()
                {
                    Controller = this, Id = "fdsCompRegConfContentItemInformationP2Gen_tblHeaderTable", CssClass = @"Form"
                    , ParentElement = this._fdsCompRegConfContentItemInformationP2Gen
                };
                // The child collection is created before the rows are initialized so that each row
                // can be added right after it is built; the resulting order is the Name row first
                // and the Description row second.
                this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameRowElement();
                this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable.ChildElements.Add(this._trNameRow);
                this.InitializeDescriptionRowElement();
                this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable.ChildElements.Add(this._trDescriptionRow);
            }
        }

        /// <summary>
        /// Adds three cells in a fixed order: the label cell, the field cell and the validation
        /// cell. Because _trNameRow is assigned before the cell initializers run, each cell records
        /// a non-null parent. A cell initializer called before this method would leave that cell's
        /// ParentElement null, and because of its own null check the cell would not be rebuilt
        /// here.
        /// </summary>
        public virtual void InitializeNameRowElement()
        {
            if (this._trNameRow == null)
            {
                this._trNameRow = new V.Elements.MVCViewTableRow()
                {
                    Controller = this, Id = "trNameRow", ParentElement = this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable
                };
                this._trNameRow.Cells = new V.Elements.MVCViewTableCellCollection();
                this.InitializeNameRowCell1Element();
                this._trNameRow.Cells.Add(this._trNameRowTdCell1);
                this.InitializeNameRowCell2Element();
                this._trNameRow.Cells.Add(this._trNameRowTdCell2);
                this.InitializeNameRowCell3Element();
                this._trNameRow.Cells.Add(this._trNameRowTdCell3);
            }
        }

        /// <summary>
        /// Cell with the CSS class Label; its only child is the Name label.
        /// </summary>
        public virtual void InitializeNameRowCell1Element()
        {
            if (this._trNameRowTdCell1 == null)
            {
                this._trNameRowTdCell1 = new V.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trNameRow_tdCell1", CssClass = @"Label"
                    , ParentElement = this._trNameRow
                };
                this._trNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCompRegConfContentItemNameGenElement();
                this._trNameRowTdCell1.ChildElements.Add(this._lblCompRegConfContentItemNameGen);
            }
        }

        /// <summary>
        /// Creates the Name label and passes its sentence code to the constructor. A single wrapper
        /// object supplies the help text, the title and the visible text.
        /// </summary>
        public virtual void InitializeCompRegConfContentItemNameGenElement()
        {
            if (this._lblCompRegConfContentItemNameGen == null)
            {
                var lblCompRegConfContentItemNameGenText = (new StringValueWrapper(@"Name: "));
                this._lblCompRegConfContentItemNameGen = new V.Elements.MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.lblCompRegConfContentItemNameGen")
                {
                    Controller = this, Id = "lblCompRegConfContentItemNameGen", ParentElement = this._trNameRowTdCell1
                    , HelpText = lblCompRegConfContentItemNameGenText, Title = lblCompRegConfContentItemNameGenText
                    , Text = lblCompRegConfContentItemNameGenText
                };
                // Only when the label text is a format wrapper does the label get a
                // data-sentencevalues attribute. Each format parameter becomes one entry with an
                // empty Key and either its value or an empty string when it has no value. For
                // example, two parameters, the first with a value and the second without, yield
                // two entries in the same order, and the second has an empty Value.
                var lblCompRegConfContentItemNameGenTextAsStringFormat = this._lblCompRegConfContentItemNameGen.Text as StringFormatValueWrapper;
                if (lblCompRegConfContentItemNameGenTextAsStringFormat != null)
                {
                    var lblCompRegConfContentItemNameGenTextAsStringFormatValues = new List<object>();
                    foreach (var lblCompRegConfContentItemNameGenTextParameter in lblCompRegConfContentItemNameGenTextAsStringFormat.Values)
                    {
                        lblCompRegConfContentItemNameGenTextAsStringFormatValues.Add(new
                        {
                            Key = string.Empty,
                            Value = lblCompRegConfContentItemNameGenTextParameter.HasValue ? lblCompRegConfContentItemNameGenTextParameter.Value : string.Empty
                        });
                    };
                    // The entry list is serialized with JsonHelper into a form meant for an HTML
                    // attribute value, so the label carries its format values in the markup.
                    this._lblCompRegConfContentItemNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblCompRegConfContentItemNameGenTextAsStringFormatValues);
                }
            }
        }

        /// <summary>
        /// Field cell of the Name row; its only child is the name text box.
        /// </summary>
        public virtual void InitializeNameRowCell2Element()
        {
            if (this._trNameRowTdCell2 == null)
            {
                this._trNameRowTdCell2 = new V.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trNameRow_tdCell2", CssClass = @"Field", ParentElement = this._trNameRow
                };
                this._trNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameGenElement();
                this._trNameRowTdCell2.ChildElements.Add(this._txtNameGen);
            }
        }

        /// <summary>
        /// Creates the Name text box. ValueNode is a lambda, so it reads
        /// base.Model.CompRegConf.Value.Name each time it is invoked, while Value is read just
        /// once, here. MaxLength limits input to 100 characters.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (this._txtNameGen == null)
            {
                var txtNameGenText = (new StringValueWrapper(@""));
                this._txtNameGen = new V.Elements.MVCViewTextBox("Community.Companies.CompanyRegistrationConfirmationEdit.txtNameGen")
                {
                    Controller = this, Id = "txtNameGen", Name = @"txtNameGen", ValueNode = () => base.Model.CompRegConf.Value.Name
                    , ParentElement = this._trNameRowTdCell2, HelpText = txtNameGenText, Title = txtNameGenText
                    , Value = base.Model.CompRegConf.Value.Name, MaxLength = 100
                };
                // The node identifier is attached only when CompRegConf has a value and the Name
                // node is both present and enabled; in every other case the node keeps whatever
                // NodeId it already had. The identifier's Name is set to "txtNameGen", the same
                // string used as the element's Id and Name.
                if ((base.Model.CompRegConf.HasValue) && (base.Model.CompRegConf.Value.Name != null) && (base.Model.CompRegConf.Value.Name.IsEnabled))
                {
                    var nodeId = new MVCViewElementNodeIdentifier(base.Model.CompRegConf.Value.Name);
                    nodeId.Name = "txtNameGen";
                    base.Model.CompRegConf.Value.Name.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Validation cell of the Name row; this method adds no child elements to it.
        /// </summary>
        public virtual void InitializeNameRowCell3Element()
        {
            if (this._trNameRowTdCell3 == null)
            {
                this._trNameRowTdCell3 = new V.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trNameRow_tdCell3", CssClass = @"Validation", ParentElement = this._trNameRow
                };
            }
        }

        /// <summary>
        /// Uses the same layout as the Name row, adding the Label, Field and Validation cells in
        /// that order. The row is assigned before its cells are built so that each cell can take it
        /// as its parent.
        /// </summary>
        public virtual void InitializeDescriptionRowElement()
        {
            if (this._trDescriptionRow == null)
            {
                this._trDescriptionRow = new V.Elements.MVCViewTableRow()
                {
                    Controller = this, Id = "trDescriptionRow", ParentElement = this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable
                };
                this._trDescriptionRow.Cells = new V.Elements.MVCViewTableCellCollection();
                this.InitializeDescriptionRowCell1Element();
                this._trDescriptionRow.Cells.Add(this._trDescriptionRowTdCell1);
                this.InitializeDescriptionRowCell2Element();
                this._trDescriptionRow.Cells.Add(this._trDescriptionRowTdCell2);
                this.InitializeDescriptionRowCell3Element();
                this._trDescriptionRow.Cells.Add(this._trDescriptionRowTdCell3);
            }
        }

        /// <summary>
        /// Label cell of the Description row; its only child is the description label.
        /// </summary>
        public virtual void InitializeDescriptionRowCell1Element()
        {
            if (this._trDescriptionRowTdCell1 == null)
            {
                this._trDescriptionRowTdCell1 = new V.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trDescriptionRow_tdCell1", CssClass = @"Label"
                    , ParentElement = this._trDescriptionRow
                };
                this._trDescriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                this._trDescriptionRowTdCell1.ChildElements.Add(this._lblDescriptionGen);
            }
        }

        /// <summary>
        /// Works like the Name label: a single wrapper supplies the help text, the title and the
        /// text, and the sentence code is passed to the constructor.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (this._lblDescriptionGen == null)
            {
                var lblDescriptionGenText = (new StringValueWrapper(@"Description: "));
                this._lblDescriptionGen = new V.Elements.MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.lblDescriptionGen")
                {
                    Controller = this, Id = "lblDescriptionGen", ParentElement = this._trDescriptionRowTdCell1
                    , HelpText = lblDescriptionGenText, Title = lblDescriptionGenText, Text = lblDescriptionGenText
                };
                // data-sentencevalues is written only when the text is a format wrapper. It then
                // holds one entry per parameter, in order, with an empty string for any parameter
                // that has no value.
                var lblDescriptionGenTextAsStringFormat = this._lblDescriptionGen.Text as StringFormatValueWrapper;
                if (lblDescriptionGenTextAsStringFormat != null)
                {
                    var lblDescriptionGenTextAsStringFormatValues = new List<object>();
                    foreach (var lblDescriptionGenTextParameter in lblDescriptionGenTextAsStringFormat.Values)
                    {
                        lblDescriptionGenTextAsStringFormatValues.Add(new
                        {
                            Key = string.Empty,
                            Value = lblDescriptionGenTextParameter.HasValue ? lblDescriptionGenTextParameter.Value : string.Empty
                        });
                    };
                    this._lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblDescriptionGenTextAsStringFormatValues);
                }
            }
        }

        /// <summary>
        /// Field cell of the Description row; its only child is the description text area.
        /// </summary>
        public virtual void InitializeDescriptionRowCell2Element()
        {
            if (this._trDescriptionRowTdCell2 == null)
            {
                this._trDescriptionRowTdCell2 = new V.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trDescriptionRow_tdCell2", CssClass = @"Field"
                    , ParentElement = this._trDescriptionRow
                };
                this._trDescriptionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescription1GenElement();
                this._trDescriptionRowTdCell2.ChildElements.Add(this._txaDescription1Gen);
            }
        }

        /// <summary>
        /// Text area bound to the Description node. Value is read once at construction, while
        /// ValueNode reads the model again on each call. MaxLength is 200, twice the Name box's
        /// limit of 100.
        /// </summary>
        public virtual void InitializeDescription1GenElement()
        {
            if (this._txaDescription1Gen == null)
            {
                var txaDescription1GenText = (new StringValueWrapper(@""));
                this._txaDescription1Gen = new V.Elements.MVCViewTextArea("Community.Companies.CompanyRegistrationConfirmationEdit.txaDescription1Gen")
                {
                    Controller = this, Id = "txaDescription1Gen", Name = @"txaDescription1Gen"
                    , ValueNode = () => base.Model.CompRegConf.Value.Description, ParentElement = this._trDescriptionRowTdCell2
                    , HelpText = txaDescription1GenText, Title = txaDescription1GenText
                    , Value = base.Model.CompRegConf.Value.Description, MaxLength = 200
                };
                // The node is stamped only when CompRegConf has a value and Description is both
                // present and enabled. The identifier is named "txaDescription1Gen" to match the
                // element's Id and Name.
                if ((base.Model.CompRegConf.HasValue) && (base.Model.CompRegConf.Value.Description != null) && (base.Model.CompRegConf.Value.Description.IsEnabled))
                {
                    var nodeId = new MVCViewElementNodeIdentifier(base.Model.CompRegConf.Value.Description);
                    nodeId.Name = "txaDescription1Gen";
                    base.Model.CompRegConf.Value.Description.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Validation cell of the Description row; like the Name row's validation cell, it receives
        /// no child elements here.
        /// </summary>
        public virtual void InitializeDescriptionRowCell3Element()
        {
            if (this._trDescriptionRowTdCell3 == null)
            {
                this._trDescriptionRowTdCell3 = new V.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trDescriptionRow_tdCell3", CssClass = @"Validation"
                    , ParentElement = this._trDescriptionRow
                };
            }
        }

        /// <summary>
        /// Builds the configuration fieldset under the cell held in
        /// _trCompRegConfContentItemRowTdCell1, which has to be assigned first because
        /// ParentElement is captured only once. The legend, help text and title share a single
        /// wrapper. SentenceCode is the constructor's sentence code with ".ScreenElementHelpText"
        /// appended.
        /// </summary>
        public virtual void InitializeCompRegConfContentItemConfigurationP2GenElement()
        {
            if (this._fdsCompRegConfContentItemConfigurationP2Gen == null)
            {
                var fdsCompRegConfContentItemConfigurationP2GenText = (new StringValueWrapper(@"Company Registration Confirmation Configuration"));
                this._fdsCompRegConfContentItemConfigurationP2Gen = new V.Elements.MVCViewFieldSet("Community.Companies.CompanyRegistrationConfirmationEdit.fdsCompRegConfContentItemConfigurationP2Gen")
                {
                    Controller = this, Id = "fdsCompRegConfContentItemConfigurationP2Gen", ParentElement = this._trCompRegConfContentItemRowTdCell1
                    , HelpText = fdsCompRegConfContentItemConfigurationP2GenText, Title = fdsCompRegConfContentItemConfigurationP2GenText
                    , Legend = fdsCompRegConfContentItemConfigurationP2GenText
                    , SentenceCode = "Community.Companies.CompanyRegistrationConfirmationEdit.fdsCompRegConfContentItemConfigurationP2Gen.ScreenElementHelpText"
                };
                // The configuration header table is built and then added as the only child this
                // method gives the fieldset, following the same build-then-add order as the
                // information table.
                this._fdsCompRegConfContentItemConfigurationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCompRegConfContentItemConfigurationP2GenHeaderTableConfigurationElement();
                this._fdsCompRegConfContentItemConfigurationP2Gen.ChildElements.Add(this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration);
            }
        }
    }
    // end of class CompanyRegistrationConfirmationEditControllerGenerated
}
