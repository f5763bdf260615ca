#define ELEMENT_IDENT
//Do not rename this file! This file is generated automatically from Model namespace. To customize this file use cs files without "Generation" postfix in same location.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.MetaModel.Generated;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    ///Represents auto generated view controller, which contains view element definitions.
    ///All manual changes in this file will be overriden by next generation.
    ///</summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #pragma warning disable 0169, 0108, 0114
        protected MVCViewTableCell _tdOpeningProposalsEventNotesLabelCell;
        protected MVCViewLabel _lblOpeningProposalsEventNotesLabel;
        protected MVCViewTableCell _tdOpeningProposalsEventNotesFieldCell;
        protected MVCViewTextArea _txaOpeningProposalsEventNotesField;
        protected MVCViewTableCell _trOpeningProposalsEventNotesRowTdCell3;
        #pragma warning restore 0169, 0108, 0114


        public virtual void InitializeOpeningOfProposalsIsAPublicEventRowCell3Element()
        {
            if(_trOpeningOfProposalsIsAPublicEventRowTdCell3 == null) {_trOpeningOfProposalsIsAPublicEventRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trOpeningOfProposalsIsAPublicEventRow_tdCell3", CssClass = "Validation", ParentElement = _trOpeningOfProposalsIsAPublicEventRow };
            AddViewElementInstance("OpeningOfProposalsIsAPublicEventRowCell3", _trOpeningOfProposalsIsAPublicEventRowTdCell3);
            }
        }

        public virtual void InitializeOpeningProposalsEventNotesRowElement()
        {
            if(_trOpeningProposalsEventNotesRow == null) {_trOpeningProposalsEventNotesRow = new MVCViewTableRow() { Controller = this, Id = "trOpeningProposalsEventNotesRow", IsVisible = new DelegateValueWrapper<bool?>(() => { return ((((Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent.HasValue) && (Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent != null) && (Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent.Value.Value)))); }), ParentElement = _tblBiddingRulesTable };
            _trOpeningProposalsEventNotesRow.Cells = new MVCViewTableCellCollection();
            InitializeOpeningProposalsEventNotesLabelCellElement();
            _trOpeningProposalsEventNotesRow.Cells.Add(_tdOpeningProposalsEventNotesLabelCell);
            InitializeOpeningProposalsEventNotesFieldCellElement();
            _trOpeningProposalsEventNotesRow.Cells.Add(_tdOpeningProposalsEventNotesFieldCell);
            InitializeOpeningProposalsEventNotesRowCell3Element();
            _trOpeningProposalsEventNotesRow.Cells.Add(_trOpeningProposalsEventNotesRowTdCell3);
            AddViewElementInstance("OpeningProposalsEventNotesRow", _trOpeningProposalsEventNotesRow);
            }
        }

        public virtual void InitializeOpeningProposalsEventNotesLabelCellElement()
        {
            if(_tdOpeningProposalsEventNotesLabelCell == null) {_tdOpeningProposalsEventNotesLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdOpeningProposalsEventNotesLabelCell", CssClass = "Label", ParentElement = _trOpeningProposalsEventNotesRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            InitializeOpeningProposalsEventNotesLabelElement();
            _tdOpeningProposalsEventNotesLabelCell.ChildElements.Add(_lblOpeningProposalsEventNotesLabel);
            AddViewElementInstance("OpeningProposalsEventNotesLabelCell", _tdOpeningProposalsEventNotesLabelCell);
            }
        }

        public virtual void InitializeOpeningProposalsEventNotesLabelElement()
        {
            if(_lblOpeningProposalsEventNotesLabel == null) {var helpTextValue = new StringValueWrapper("Opening proposals event notes:");var nameValue = helpTextValue;
            _lblOpeningProposalsEventNotesLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblOpeningProposalsEventNotesLabel") { Controller = this, Id = "lblOpeningProposalsEventNotesLabel", ParentElement = _tdOpeningProposalsEventNotesLabelCell, HelpText = helpTextValue, Title = helpTextValue, Text = nameValue, AssociatedElementId = "txaOpeningProposalsEventNotesField"
#if ELEMENT_IDENT
            , ElementIdent = ((4u << 10 | (ulong)Fenlalio.CommonLibrary.MvcLib.ViewElements.StaticUIElementTypes.Label) << 40 | 100527237988526UL)
#endif
            };
                if(_lblOpeningProposalsEventNotesLabel.Text is StringFormatValueWrapper){var sentenceValues = new List<object>();var stringFormatWrapper = _lblOpeningProposalsEventNotesLabel.Text as StringFormatValueWrapper;foreach(var value in stringFormatWrapper.Values){sentenceValues.Add(new { Translation = "", Key = value.HasValue ? value.Value : String.Empty });}
            _lblOpeningProposalsEventNotesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            AddViewElementInstance("OpeningProposalsEventNotesLabel", _lblOpeningProposalsEventNotesLabel);
            }
        }

        public virtual void InitializeOpeningProposalsEventNotesFieldCellElement()
        {
            if(_tdOpeningProposalsEventNotesFieldCell == null) {_tdOpeningProposalsEventNotesFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdOpeningProposalsEventNotesFieldCell", CssClass = "Field", ParentElement = _trOpeningProposalsEventNotesRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            InitializeOpeningProposalsEventNotesFieldElement();
            _tdOpeningProposalsEventNotesFieldCell.ChildElements.Add(_txaOpeningProposalsEventNotesField);
            AddViewElementInstance("OpeningProposalsEventNotesFieldCell", _tdOpeningProposalsEventNotesFieldCell);
            }
        }

        public virtual void InitializeOpeningProposalsEventNotesFieldElement()
        {
            if(_txaOpeningProposalsEventNotesField == null) {var helpTextValue = new StringValueWrapper("");
            _txaOpeningProposalsEventNotesField = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaOpeningProposalsEventNotesField") { Controller = this, Id = "txaOpeningProposalsEventNotesField", Name = "txaOpeningProposalsEventNotesField", ValueNode = () => { return Model.CurrentRequest.Value.OpeningProposalsEventNotes; }, ParentElement = _tdOpeningProposalsEventNotesFieldCell, HelpText = helpTextValue, Title = helpTextValue, Value = Model.CurrentRequest.Value.OpeningProposalsEventNotes								, Rows = new ShortValueWrapper(4)
#if ELEMENT_IDENT
            , ElementIdent = ((4u << 10 | (ulong)Fenlalio.CommonLibrary.MvcLib.ViewElements.StaticUIElementTypes.TextArea) << 40 | 100535827922965UL)
#endif
            };
            _txaOpeningProposalsEventNotesField.AssociatedLabel = _lblOpeningProposalsEventNotesLabel;
                if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.OpeningProposalsEventNotes != null && Model.CurrentRequest.Value.OpeningProposalsEventNotes.IsEnabled)
            {
            var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.OpeningProposalsEventNotes);
            nodeId.Name = "txaOpeningProposalsEventNotesField";nodeId.Label = new StringValueWrapper("Opening proposals event notes:");nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblOpeningProposalsEventNotesLabel");
            Model.CurrentRequest.Value.OpeningProposalsEventNotes.NodeId = nodeId;
            }
            AddViewElementInstance("OpeningProposalsEventNotesField", _txaOpeningProposalsEventNotesField);
            }
        }

        public virtual void InitializeOpeningProposalsEventNotesRowCell3Element()
        {
            if(_trOpeningProposalsEventNotesRowTdCell3 == null) {_trOpeningProposalsEventNotesRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trOpeningProposalsEventNotesRow_tdCell3", CssClass = "Validation", ParentElement = _trOpeningProposalsEventNotesRow };
            AddViewElementInstance("OpeningProposalsEventNotesRowCell3", _trOpeningProposalsEventNotesRowTdCell3);
            }
        }

    }
}
