/*
 * Builds, once per controller instance, part of the password policy display's view element tree.
 * It creates an add/remove list bound to the current policy's portal ids, and a marketplaces
 * fieldset. That fieldset holds a form table: its first row shows an info image and an explanatory
 * label, and its second row holds the marketplaces list. Each Initialize method creates its
 * element only while the backing field is null, so later calls change nothing. It takes
 * ParentElement from the parent's field as it is at that moment, then calls the child initializers
 * and adds the resulting fields. A parent must therefore be initialized before its children, or
 * they get a null ParentElement.
 */
using AlneDex.CommonBusiness.Attributes;
using AlneDex.CommonBusiness.Enums;
using AlneDex.CommonBusiness.UserCommunication;
using AlneDex.CommonBusiness.Utils;
using AlneDex.Mvc.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Administration.Contracts.Requests;
using AlneDex.Services.Administration.Contracts.Responses;
using AlneDex.Services.Security.Contracts;
using AlneDex.Services.Utilities.Contracts.Enums;
using AlneDex.Services.Utilities.Contracts.Requests;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllerUtils;
using Fenlalio.CommonLibrary.MvcLib.ControllerUtils.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelStructures;
using Fenlalio.CommonLibrary.MvcLib.MVCAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewEvents;
using Fenlalio.CommonLibrary.Utilities.Queryables;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class PasswordPolicyDisplayControllerGenerated:CommunityControllerBase<PasswordPolicyDisplayModel>
	{
		public virtual void InitializePAPFSP2GenPAPTPAPR2PAPC2PortalsElement(){
			if(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals == null){
				// One empty wrapper instance serves as both HelpText and Title.
				var temp =new StringValueWrapper("");
				// ValueNode is a lambda, so the bound node is read when the list uses it, not now.
				// ItemCreator turns each PortalModel in Model.Portals into an option whose Text is
				// the portal Name and whose Value is its Id. An option is Selected only when
				// PortalsIds has a value and some node's value equals the portal Id cast to
				// Int64?. For example, with PortalsIds {3, 7}, portal 7 is preselected and portal
				// 5 is not.
				_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals = new MVCViewAddRemoveList("Community.Users.PasswordPolicyDisplay.fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals"){Controller = this,Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals",Name = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals",ValueNode = ()=>Model.CurrentPasswordPolicy.Value.PortalsIds,CssClass = "MVCViewListBox",ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2,HelpText = temp,Title = temp,ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode,PortalModel>((MVCModelValueNodeCollectionBase<PortalModelValueNode,PortalModel>)Model.Portals,new MVCViewOptionValueNodeCreator<PortalModelValueNode,PortalModel>((item)=>new MVCViewOption(){Text = item.Value.Name,Value = item.Value.Id,Selected = Model.CurrentPasswordPolicy.Value.PortalsIds.HasValue && Model.CurrentPasswordPolicy.Value.PortalsIds.Value.Exists(inNode=>inNode.Value.Value.Equals((Int64?)item.Value.Id.Value))}))};
				// The node gets this element's name as its NodeId only when a current policy
				// exists and its PortalsIds node is non-null and enabled. Otherwise the node keeps
				// whatever NodeId it already had.
				if(Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.PortalsIds != null && Model.CurrentPasswordPolicy.Value.PortalsIds.IsEnabled){
					var topNodeId = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.PortalsIds);
					topNodeId.Name = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals";
					Model.CurrentPasswordPolicy.Value.PortalsIds.NodeId = topNodeId;
				}
			}
		}
		public virtual void InitializePAMFSP2GenElement(){
			if(_fdsPAMFSP2Gen == null){
				// The same wrapper supplies HelpText, Title and Legend, and SentenceCode is set
				// alongside it.
				var temp =new StringValueWrapper("Policy applied Marketplaces");
				_fdsPAMFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyDisplay.fdsPAMFSP2Gen"){Controller = this,Id = "fdsPAMFSP2Gen",ParentElement = _trLocationRowTdAFPC7,HelpText = temp,Title = temp,Legend = temp,SentenceCode = "Community.Users.PasswordPolicyDisplay.fdsPAMFSP2Gen.ScreenElementHelpText"};
				// The collection must exist before the child initializer runs, because the Add on
				// the next lines writes into it.
				_fdsPAMFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePAMFSP2GenPAMTElement();
				_fdsPAMFSP2Gen.ChildElements.Add(_fdsPAMFSP2GenTblPAMT);
			}
		}
		/// <summary>
		/// Rows appear in the order they are added: the explanation row first, then the row holding
		/// the list.
		/// </summary>
		public virtual void InitializePAMFSP2GenPAMTElement(){
			if(_fdsPAMFSP2GenTblPAMT == null){
				_fdsPAMFSP2GenTblPAMT = new MVCViewTable(){Controller = this,Id = "fdsPAMFSP2Gen_tblPAMT",CssClass = "Form",ParentElement = _fdsPAMFSP2Gen};
				_fdsPAMFSP2GenTblPAMT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePAMFSP2GenPAMTPAMR1Element();
				_fdsPAMFSP2GenTblPAMT.ChildElements.Add(_fdsPAMFSP2GenTblPAMTTrPAMR1);
				InitializePAMFSP2GenPAMTPAMR2Element();
				_fdsPAMFSP2GenTblPAMT.ChildElements.Add(_fdsPAMFSP2GenTblPAMTTrPAMR2);
			}
		}
		public virtual void InitializePAMFSP2GenPAMTPAMR1Element(){
			if(_fdsPAMFSP2GenTblPAMTTrPAMR1 == null){
				_fdsPAMFSP2GenTblPAMTTrPAMR1 = new MVCViewTableRow(){Controller = this,Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR1",ParentElement = _fdsPAMFSP2GenTblPAMT};
				_fdsPAMFSP2GenTblPAMTTrPAMR1.Cells = new MVCViewTableCellCollection();
				InitializePAMFSP2GenPAMTPAMR1PAMC1Element();
				_fdsPAMFSP2GenTblPAMTTrPAMR1.Cells.Add(_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1);
			}
		}
		/// <summary>
		/// The cell shows the info image first and then the explanatory label, following the order
		/// of the Add calls.
		/// </summary>
		public virtual void InitializePAMFSP2GenPAMTPAMR1PAMC1Element(){
			if(_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1 == null){
				_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1 = new MVCViewTableCell(){Controller = this,Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR1_tdPAMC1",CssClass = "AlignLeft",ParentElement = _fdsPAMFSP2GenTblPAMTTrPAMR1};
				_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInfoMarketplaceElement();
				_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1.ChildElements.Add(_imgInfoMarketplace);
				InitializeTheSelectedMarketplacesAreWherGenElement();
				_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1.ChildElements.Add(_lblTheSelectedMarketplacesAreWherGen);
			}
		}
		public virtual void InitializeInfoMarketplaceElement(){
			if(_imgInfoMarketplace == null){
				// The image path is passed through GenerateContentUrl and wrapped once, at
				// creation.
				_imgInfoMarketplace = new MVCViewImage(){Controller = this,Id = "imgInfoMarketplace",ParentElement = _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1,Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))};
			}
		}
		public virtual void InitializeTheSelectedMarketplacesAreWherGenElement(){
			if(_lblTheSelectedMarketplacesAreWherGen == null){
				// The text begins with two spaces, which separate it from the image that precedes
				// it in the same cell.
				var temp =new StringValueWrapper("  The selected Marketplaces are where this Policy will be applied. If no Marketplaces are selected the Policy will be applied to all Marketplaces, according to previous selection.");
				_lblTheSelectedMarketplacesAreWherGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblTheSelectedMarketplacesAreWherGen"){Controller = this,Id = "lblTheSelectedMarketplacesAreWherGen",ParentElement = _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1,HelpText = temp,Title = temp,Text = temp};
				// Runs only when the label's Text is a StringFormatValueWrapper. Each format value
				// becomes an object whose v is empty and whose vv is the value, or empty when the
				// value is absent. The list is serialized into the data-sentencevalues HTML
				// attribute.
				if(_lblTheSelectedMarketplacesAreWherGen.Text is StringFormatValueWrapper){
					var elementSentenceValues = new List<object>();
					var sentenceValueParameterWrapper = _lblTheSelectedMarketplacesAreWherGen.Text as StringFormatValueWrapper;
					foreach(var value in sentenceValueParameterWrapper.Values){
						elementSentenceValues.Add(new
						{
							v = string.Empty,
							vv = value.HasValue ? value.Value : string.Empty
						}
						);
					}
					_lblTheSelectedMarketplacesAreWherGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementSentenceValues);
				}
			}
		}
		/// <summary>
		/// The second row has a single cell, which holds the marketplaces list.
		/// </summary>
		public virtual void InitializePAMFSP2GenPAMTPAMR2Element(){
			if(_fdsPAMFSP2GenTblPAMTTrPAMR2 == null){
				_fdsPAMFSP2GenTblPAMTTrPAMR2 = new MVCViewTableRow(){Controller = this,Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR2",ParentElement = _fdsPAMFSP2GenTblPAMT};
				_fdsPAMFSP2GenTblPAMTTrPAMR2.Cells = new MVCViewTableCellCollection();
				InitializePAMFSP2GenPAMTPAMR2PAMC2Element();
				_fdsPAMFSP2GenTblPAMTTrPAMR2.Cells.Add(_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2);
			}
		}
		public virtual void InitializePAMFSP2GenPAMTPAMR2PAMC2Element(){
			if(_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2 == null){
				_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2 = new MVCViewTableCell(){Controller = this,Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2",ParentElement = _fdsPAMFSP2GenTblPAMTTrPAMR2};
				_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The list field must be set by this call before the Add that follows, since the
				// Add uses whatever the field holds.
				InitializePAMFSP2GenPAMTPAMR2PAMC2MarketplacesElement();
				_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2.ChildElements.Add(_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces);
			}
		}
	}
}
