/*
 * Builds, on first use, part of the view element tree for the negotiation request edit form: a
 * text area bound to the invitations' notification message, and a field set holding a one-row
 * table with a label cell and a value cell. Each Initialize method does nothing if its backing
 * field is already set; otherwise it creates the element, fills its child collection and registers
 * it under a key with AddViewElementInstance. Parents are built before children, because each
 * child reads its parent's field for ParentElement and the parent then adds the field the child
 * method filled. Calling a child method on its own sets ParentElement from whatever the parent
 * field holds at that moment, possibly null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Marketplace = AlneDex.Mvc.Marketplace;
using Community = AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Mvc.Community.Models;
using Services = AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   /// <summary>Controller that Shows a form to edit a negotiation request.</summary>
   public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
   {
      /// <summary>Initializes ViewElement for Component PersonalizedMessageGen</summary>
      public virtual void InitializePersonalizedMessageGenElement()
      {
         // The null check makes repeat calls no-ops, so the element is created and registered only
         // once while the field stays set.
         if (_txaPersonalizedMessageGen == null) 
         {
            // HelpText and Title share this single empty-text wrapper.
            StringValueWrapper lTextValueWrapper = new StringValueWrapper(@"");
            var lController = this;
            // ValueNode is a delegate read later, so it follows the current model, while Value is
            // read from the invitation chain once, here. ParentElement takes whatever the
            // notification-settings cell field holds now.
            _txaPersonalizedMessageGen = new MVCViewTextArea(Name + ".txaPersonalizedMessageGen") {Controller = this, Id = @"txaPersonalizedMessageGen", Name = @"txaPersonalizedMessageGen", ValueNode = () => Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage, CssClass = @"FenlalioTextAreaNoResize", Width = new Unit(@"430px"), Height = new Unit(@"100px"), ParentElement = _fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2, HelpText=lTextValueWrapper, Title=lTextValueWrapper, Value=Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage  }  ;
            // The model node is only tagged when every link in the chain is present and the
            // message is enabled; otherwise no NodeId is set.
            if (Model.CurrentNegotiationRequest.HasValue && Model.CurrentNegotiationRequest.Value.Invitations.HasValue && Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage != null 
                 && Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage.IsEnabled)
            {
               // Storing a node identifier named after the text area on the model node links that
               // node back to this view element.
               var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage);
               nodeId.Name = "txaPersonalizedMessageGen";
               Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage.NodeId = nodeId;
            }
            // The registration key drops the "txa" prefix used in Id and Name.
            AddViewElementInstance(@"PersonalizedMessageGen", _txaPersonalizedMessageGen);
         }
      }
      /// <summary>Initializes ViewElement for Component Mipyme</summary>
      public virtual void InitializeMipymeElement()
      {
         if (_fdsMipyme == null) 
         {
            // One wrapper with the text "Mipyme" feeds HelpText, Title and Legend alike.
            StringValueWrapper lTextValueWrapper = new StringValueWrapper(@"Mipyme");
            var lController = this;
            // Visibility is a delegate wrapper, so it is re-read from
            // LimitRepliesToSmallCompanies.IsVisible each time it is queried rather than fixed
            // now. _stpParticipants is taken as the parent as it stands at this point.
            _fdsMipyme = new MVCViewFieldSet(Name + ".fdsMipyme") {Controller = this, Id = @"fdsMipyme", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNegotiationRequest.Value.LimitRepliesToSmallCompanies.IsVisible), ParentElement = _stpParticipants, HelpText=lTextValueWrapper, Title=lTextValueWrapper, Legend=lTextValueWrapper  , SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsMipyme.ScreenElementHelpText"  }  ;
            // The collection must exist before the table is added to it.
            _fdsMipyme.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            // This runs after _fdsMipyme is assigned, so the table receives this field set as its
            // ParentElement.
            InitializeMipymeTableMipymeElement(); 
            // Adds whatever the call above left in the table field.
            _fdsMipyme.ChildElements.Add(_fdsMipymeTblTableMipyme); 
            AddViewElementInstance(@"Mipyme", _fdsMipyme);
         }
      }
      /// <summary>Initializes ViewElement for Component fdsMipyme_tblTableMipyme</summary>
      public virtual void InitializeMipymeTableMipymeElement()
      {
         if (_fdsMipymeTblTableMipyme == null) 
         {
            var lController = this;
            // The table has no Name-based key in its constructor, unlike the label and field set.
            _fdsMipymeTblTableMipyme = new MVCViewTable() {Controller = this, Id = @"fdsMipyme_tblTableMipyme", ParentElement = _fdsMipyme  }  ;
            _fdsMipymeTblTableMipyme.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            // The row is built after the table field is set, so the row's ParentElement points at
            // this table.
            InitializeMipymeTableMipymeRow1Element(); 
            _fdsMipymeTblTableMipyme.ChildElements.Add(_fdsMipymeTblTableMipymeTrRow1); 
            AddViewElementInstance(@"MipymeTableMipyme", _fdsMipymeTblTableMipyme);
         }
      }
      /// <summary>Initializes ViewElement for Component fdsMipyme_tblTableMipyme_trRow1</summary>
      public virtual void InitializeMipymeTableMipymeRow1Element()
      {
         if (_fdsMipymeTblTableMipymeTrRow1 == null) 
         {
            var lController = this;
            _fdsMipymeTblTableMipymeTrRow1 = new MVCViewTableRow() {Controller = this, Id = @"fdsMipyme_tblTableMipyme_trRow1", ParentElement = _fdsMipymeTblTableMipyme  } ;
            // Rows keep their cells in a cell collection rather than a child element collection.
            _fdsMipymeTblTableMipymeTrRow1.Cells = new MVCViewTableCellCollection(); 
            // Cells are built and added in order, so the label cell comes before the value cell in
            // the row.
            InitializeMipymeTableMipymeRow1Cell1Element(); 
            _fdsMipymeTblTableMipymeTrRow1.Cells.Add(_fdsMipymeTblTableMipymeTrRow1TdCell1); 
            InitializeMipymeTableMipymeRow1Cell2Element(); 
            _fdsMipymeTblTableMipymeTrRow1.Cells.Add(_fdsMipymeTblTableMipymeTrRow1TdCell2); 
            AddViewElementInstance(@"MipymeTableMipymeRow1", _fdsMipymeTblTableMipymeTrRow1);
         }
      }
      /// <summary>Initializes ViewElement for Component fdsMipyme_tblTableMipyme_trRow1_tdCell1</summary>
      public virtual void InitializeMipymeTableMipymeRow1Cell1Element()
      {
         if (_fdsMipymeTblTableMipymeTrRow1TdCell1 == null) 
         {
            var lController = this;
            // The "Label" CSS class marks this cell as the label column; the value cell has none.
            _fdsMipymeTblTableMipymeTrRow1TdCell1 = new MVCViewTableCell() {Controller = this, Id = @"fdsMipyme_tblTableMipyme_trRow1_tdCell1", ParentElement = _fdsMipymeTblTableMipymeTrRow1, CssClass = @"Label" }  ;
            _fdsMipymeTblTableMipymeTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            // Built after the cell field is assigned, so the label's ParentElement is this cell.
            InitializeMipymeLabelElement(); 
            _fdsMipymeTblTableMipymeTrRow1TdCell1.ChildElements.Add(_lblMipymeLabel); 
            AddViewElementInstance(@"MipymeTableMipymeRow1Cell1", _fdsMipymeTblTableMipymeTrRow1TdCell1);
         }
      }
      /// <summary>Initializes ViewElement for Component Label</summary>
      public virtual void InitializeMipymeLabelElement()
      {
         if (_lblMipymeLabel == null) 
         {
            StringValueWrapper lTextValueWrapper = new StringValueWrapper(@"Negotiation limited to Mipymes?");
            var lController = this;
            // Text, Title and HelpText all share the question wrapper.
            _lblMipymeLabel = new MVCViewLabel(Name + ".lblMipymeLabel") {Controller = this, Id = @"lblMipymeLabel", ParentElement = _fdsMipymeTblTableMipymeTrRow1TdCell1, HelpText=lTextValueWrapper, Title=lTextValueWrapper, Text=lTextValueWrapper };
            // The branch runs only when the label text is a format wrapper; for any other wrapper
            // no data-sentencevalues attribute is written.
            if(_lblMipymeLabel.Text is StringFormatValueWrapper)
            {
               var lValuesToSerialize = new List<object>();
               StringFormatValueWrapper lTextFormatWrapper = _lblMipymeLabel.Text as StringFormatValueWrapper;
               // Each format value becomes an entry with an empty key. For values [A, no value]
               // the list is [{key:"", value:A}, {key:"", value:""}].
               foreach (var value in lTextFormatWrapper.Values)
               {
                  lValuesToSerialize.Add(new
                                 {
                                    key = string.Empty, //not using key since is not use at the client side
                                    value = value.HasValue ? value.Value : string.Empty
                                 });
               }             
               // The list is serialized into an HTML attribute, in the original order of the
               // format values.
               _lblMipymeLabel.Attributes["data-sentencevalues"] = lValuesToSerialize.SerializeToHtmlAttribute();
            } 
            AddViewElementInstance(@"MipymeLabel", _lblMipymeLabel);
         }
      }
      /// <summary>Initializes ViewElement for Component fdsMipyme_tblTableMipyme_trRow1_tdCell2</summary>
      public virtual void InitializeMipymeTableMipymeRow1Cell2Element()
      {
         if (_fdsMipymeTblTableMipymeTrRow1TdCell2 == null) 
         {
            var lController = this;
            // Unlike the label cell, this cell sets no CSS class.
            _fdsMipymeTblTableMipymeTrRow1TdCell2 = new MVCViewTableCell() {Controller = this, Id = @"fdsMipyme_tblTableMipyme_trRow1_tdCell2", ParentElement = _fdsMipymeTblTableMipymeTrRow1  } ;
            _fdsMipymeTblTableMipymeTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            // The value element is built after this cell field is set, so it can take this cell as
            // its ParentElement.
            InitializeMipymeValueElement(); 
            // Adds whatever the call above left in the value field.
            _fdsMipymeTblTableMipymeTrRow1TdCell2.ChildElements.Add(_rdbgMipymeValue); 
            // Registered last in the chain, after its children, so the registration order runs
            // from the leaf up.
            AddViewElementInstance(@"MipymeTableMipymeRow1Cell2", _fdsMipymeTblTableMipymeTrRow1TdCell2);
         }
      }
   }
}
