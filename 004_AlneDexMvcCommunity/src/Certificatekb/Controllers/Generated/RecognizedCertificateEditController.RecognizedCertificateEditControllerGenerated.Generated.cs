/*
 * Builds the second and third rows of the action scope table on the recognized certificate edit
 * page, each with one cell that holds an add/remove list box, and builds each piece only when
 * first requested. Each row initializer creates its row, calls its cell initializer and then adds
 * the cell stored in the cell field; each cell initializer does the same for its list. Every
 * method first checks its own field for null, so repeated calls reuse the existing element and
 * never add a second child. The markets list and the portals list take their selections from the
 * current certificate's id lists and their options from the model's market and portal lists.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {

        public virtual void InitializeActionScopeDivActionScopeTableRow2Element()
        {
          if (_divActionScopeDivTblActionScopeTableTrRow2 == null)
          {
            // ParentElement takes the value the table field holds right now, so the table must be
            // initialized before this row if the row is to have a parent.
            _divActionScopeDivTblActionScopeTableTrRow2 = new MVCViewTableRow (null){ Controller = this, Id = "divActionScopeDiv_tblActionScopeTable_trRow2",  ParentElement = _divActionScopeDivTblActionScopeTable};
            _divActionScopeDivTblActionScopeTableTrRow2.Cells = new MVCViewTableCellCollection();
            // This call fills the cell field that the next line adds; if that cell already exists,
            // it is added as it stands.
            InitializeActionScopeDivActionScopeTableRow2Cell1Element();
            _divActionScopeDivTblActionScopeTableTrRow2.Cells.Add(_divActionScopeDivTblActionScopeTableTrRow2TdCell1);
          }
        		
        }
        
        public virtual void InitializeActionScopeDivActionScopeTableRow2Cell1Element()
        {
          if (_divActionScopeDivTblActionScopeTableTrRow2TdCell1 == null)
          {
            // The parent is whatever the row field holds now; when this runs through the row
            // initializer, the row has just been set.
            _divActionScopeDivTblActionScopeTableTrRow2TdCell1 = new MVCViewTableCell (null){ Controller = this, Id = "divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1",  ParentElement = _divActionScopeDivTblActionScopeTableTrRow2};
            _divActionScopeDivTblActionScopeTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeActionScopeDivActionScopeTableRow2Cell1MarketsElement();
            _divActionScopeDivTblActionScopeTableTrRow2TdCell1.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets);
          }
        		
        }
        
        public virtual void InitializeActionScopeDivActionScopeTableRow2Cell1MarketsElement()
        {
          if (_divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets == null)
          {
            // A single wrapper object serves as both the help text and the title, so a change
            // through one shows in the other.
            StringValueWrapper helpTextAndTitleValue = new StringValueWrapper("");
            RecognizedCertificateEditControllerGenerated currentController = this;
            // ValueNode is a delegate, so the certificate's MarketsIds node is looked up each time
            // it is called, while MarketsList is read once here and passed to the option creator.
            _divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets = new MVCViewAddRemoveList("Community.Certificatekb.RecognizedCertificateEdit.divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets") {
            	Controller = this, 
            	Id = "divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets", 
            	 Name = "divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets", 
            	 ValueNode = delegate() { return this.Model.CurrentRecognizedCertificate.Value.MarketsIds; } , 
            	 CssClass = "MVCViewListBox",
            	 ParentElement = _divActionScopeDivTblActionScopeTableTrRow2TdCell1,
            	 HelpText = helpTextAndTitleValue,
            	 Title = helpTextAndTitleValue,
            	 ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(this.Model.MarketsList, new MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>(
              	 delegate(MarketModelValueNode item)
              	 {
              		 // An option is selected only when MarketsIds has a value and one of its
              		 // entries equals this market's Id; for example, with ids 3 and 7 stored, the
              		 // market with Id 7 is selected and the market with Id 5 is not. HasValue is
              		 // tested first, so Value is not read when no value is set.
              		 return new MVCViewOption(null){
              		 Text = item.Value.Name, 
              		 Value = item.Value.Id, 
              		 Selected = this.Model.CurrentRecognizedCertificate.Value.MarketsIds.HasValue && this.Model.CurrentRecognizedCertificate.Value.MarketsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))};
              	 }))};
            // The identifier wraps the MarketsIds node and gets the same name as the list; storing
            // it as the node's NodeId ties the node back to this list by that name.
            MVCViewElementNodeIdentifier newLbl = null;
            newLbl = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.MarketsIds);
            newLbl.Name = "divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets";
            this.Model.CurrentRecognizedCertificate.Value.MarketsIds.NodeId = newLbl;
            // The label uses the same constructor string as the list and takes its text from the
            // identifier's Label, and AssociatedLabel attaches it to the list.
            MVCViewLabel associatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.divActionScopeDiv_tblActionScopeTable_trRow2_tdCell1_arlMarkets"){ Id = "MarketsLabel",  Controller = this, Text = newLbl.Label};
            _divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets.AssociatedLabel = associatedLabel;
          }
        		
        }
        
        public virtual void InitializeActionScopeDivActionScopeTableRow3Element()
        {
          if (_divActionScopeDivTblActionScopeTableTrRow3 == null)
          {
            // The row gets its parent the same way as row 2, so the table must already be set.
            _divActionScopeDivTblActionScopeTableTrRow3 = new MVCViewTableRow (null){ Controller = this, Id = "divActionScopeDiv_tblActionScopeTable_trRow3",  ParentElement = _divActionScopeDivTblActionScopeTable};
            _divActionScopeDivTblActionScopeTableTrRow3.Cells = new MVCViewTableCellCollection();
            InitializeActionScopeDivActionScopeTableRow3Cell1Element();
            _divActionScopeDivTblActionScopeTableTrRow3.Cells.Add(_divActionScopeDivTblActionScopeTableTrRow3TdCell1);
          }
        		
        }
        
        public virtual void InitializeActionScopeDivActionScopeTableRow3Cell1Element()
        {
          if (_divActionScopeDivTblActionScopeTableTrRow3TdCell1 == null)
          {
            // The parent is whatever the row 3 field holds at this point.
            _divActionScopeDivTblActionScopeTableTrRow3TdCell1 = new MVCViewTableCell (null){ Controller = this, Id = "divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1",  ParentElement = _divActionScopeDivTblActionScopeTableTrRow3};
            _divActionScopeDivTblActionScopeTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeActionScopeDivActionScopeTableRow3Cell1PortalsElement();
            _divActionScopeDivTblActionScopeTableTrRow3TdCell1.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals);
          }
        		
        }
        
        public virtual void InitializeActionScopeDivActionScopeTableRow3Cell1PortalsElement()
        {
          if (_divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals == null)
          {
            StringValueWrapper helpTextAndTitleValue = new StringValueWrapper("");
            RecognizedCertificateEditControllerGenerated currentController = this;
            // Only PortalsIds is looked up on each call; PortalsList is read once, here.
            _divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals = new MVCViewAddRemoveList("Community.Certificatekb.RecognizedCertificateEdit.divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals") {
            	Controller = this, 
            	Id = "divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals", 
            	 Name = "divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals", 
            	 ValueNode = delegate() { return this.Model.CurrentRecognizedCertificate.Value.PortalsIds; } , 
            	 CssClass = "MVCViewListBox",
            	 ParentElement = _divActionScopeDivTblActionScopeTableTrRow3TdCell1,
            	 HelpText = helpTextAndTitleValue,
            	 Title = helpTextAndTitleValue,
            	 ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(this.Model.PortalsList, new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>(
              	 delegate(PortalModelValueNode item)
              	 {
              		 // An option is marked selected only when PortalsIds has a value that contains
              		 // this portal's Id; for example, stored ids 2 and 9 select the portal with Id
              		 // 9. When no value is set, no option is selected.
              		 return new MVCViewOption(null){
              		 Text = item.Value.Name, 
              		 Value = item.Value.Id, 
              		 Selected = this.Model.CurrentRecognizedCertificate.Value.PortalsIds.HasValue && this.Model.CurrentRecognizedCertificate.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))};
              	 }))};
            // Links the PortalsIds node to this list by giving both the same name.
            MVCViewElementNodeIdentifier newLbl = null;
            newLbl = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.PortalsIds);
            newLbl.Name = "divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals";
            this.Model.CurrentRecognizedCertificate.Value.PortalsIds.NodeId = newLbl;
            // The label has the Id PortalsLabel, takes its text from the identifier, and is
            // attached to the portals list.
            MVCViewLabel associatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.divActionScopeDiv_tblActionScopeTable_trRow3_tdCell1_arlPortals"){ Id = "PortalsLabel",  Controller = this, Text = newLbl.Label};
            _divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals.AssociatedLabel = associatedLabel;
          }
        		
        }
    }
}
